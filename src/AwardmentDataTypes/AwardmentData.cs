/*
 * Plain data for an awardment: its names, locked and unlocked descriptions, a texture name and the
 * state it starts in.
 */
namespace AwardmentDataTypes
{
    public enum AwardmentState
    {
        Hidden,
        Locked,
        Awarded            
    }

    public class AwardmentData
    {
        public string Name;
        public string DisplayName;
        public string LockedDescription;
        public string UnlockedDescription;
        public string TextureName;
        public AwardmentState InitialState;
    }
}
