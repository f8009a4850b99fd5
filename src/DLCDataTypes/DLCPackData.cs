/*
 * Describes a DLC pack: names, description, icon and image names, an integer cost and a purchase
 * event name; IsBossDLC may be left out and then stays false.
 */
using Microsoft.Xna.Framework.Content;
namespace DLCDataTypes
{
    public class DLCPackData
    {
        public string Name;
        public string DisplayName;
        public string Description;
        public string IconName;
        public string ImageName;
        public int Cost;
        public string PurchaseEvent;

        [ContentSerializer(Optional = true)]
        public bool IsBossDLC;
    }
}
