/*
 * Holds a named animation's sprite sheet name, its ordered frame names and a frame time.
 */
using System.Collections.Generic;
namespace DLCDataTypes
{
    public class AnimationData
    {
        public string Name;
        public float FrameTime;
        public string SpriteSheetName;
        public List<string> FrameNames;
    }
}
