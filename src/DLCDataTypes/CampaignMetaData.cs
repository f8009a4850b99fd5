/*
 * Plain data giving a campaign's name, description and icon name.
 */
namespace DLCDataTypes
{
    public class CampaignMetaData
    {
        public string Name;
        public string Description;
        public string IconName;
    }
}
