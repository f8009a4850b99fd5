/*
 * Defines content data for conversations: a named list of speaker and text lines, a cancel flag,
 * and ConversationActionEnum values for accept, decline and completion. The ContentSerializer
 * attributes let content files leave out the flag and the three actions. An action left out keeps
 * the enum's default, None, because None is the first member.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
namespace DLCDataTypes
{
    public enum ConversationActionEnum
    {
        None, // Do nothing

        OpenStore,
        UnlockPsych,

        ActivateGrindstoneActivity,

        GrantGun,

        HideRandomNPC,
        UnlockTophat,

        SignalScript,

        ShopkeepIntroComplete,

        EndNISMusic,

        SpawnColoredTextPack,

        GrantWoodenSword,

        FetchQuestActivated,
        FetchQuestStart,
        FetchQuestComplete,
        GiveMattock,
    }

    public class DialogData
    {
        public string Speaker;
        public string Text;
    }

    public class ConversationData
    {
        public string Name;
        public List<DialogData> DialogList;
        /// <summary>
        /// When this is left out of the content, the initializer keeps it true.
        /// </summary>
        [ContentSerializer(Optional = true)]
        public bool CanBeCancelled = true;

        [ContentSerializer(Optional = true)]
        public ConversationActionEnum OnAccept;
        [ContentSerializer(Optional = true)]
        public ConversationActionEnum OnDecline;
        [ContentSerializer(Optional = true)]
        public ConversationActionEnum OnComplete;
    }
}
