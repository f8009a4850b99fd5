/*
 * Groups an NPC's names with its two animation lists and its conversations, reusing AnimationData
 * and ConversationData.
 */
using System.Collections.Generic;
namespace DLCDataTypes
{
    public class NPCData
    {
        public string Name;
        public string DisplayName;
        public List<AnimationData> ConversationAnimationDataList;
        public List<AnimationData> AnimationDataList;
        public List<ConversationData> ConversationList;
    }
}
