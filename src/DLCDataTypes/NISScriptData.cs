/*
 * Holds a named script as a list of strings, plus audio and coin display flags; ShowCoinDisplay
 * may be left out.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace DLCDataTypes
{
    public class NISScriptData
    {
        public string Name;
        public List<string> Script;
        public bool OverrideAudioPack;
        [ContentSerializer(Optional = true)]
        public bool ShowCoinDisplay;
    }
}
