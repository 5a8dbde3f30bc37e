/*
 * Serializable tree of display nodes, each with text, an image index and child nodes, plus
 * top-level fields for remaining seconds and two status flags.
 */
using System;

namespace qualelia
{
    [Serializable]
    public class CProfinetInfo
    {
        public int SecondsRemaining;
        public bool AllOk, AutoDisable;

        
        public System.Collections.Generic.List<ProfinetNode> Nodes;

        public CProfinetInfo()
        {
            // The root list starts empty, so callers append nodes directly.
            Nodes = new System.Collections.Generic.List<ProfinetNode>(1);
        }

        [Serializable]
        public class ProfinetNode
        {
            public string Text;

            public int ImageIndex;

            public System.Collections.Generic.List<ProfinetNode> Nodes;

            public ProfinetNode(string text, int imageIndex)
            {
                Text = text;
                ImageIndex = imageIndex;
                Nodes = new System.Collections.Generic.List<ProfinetNode>();
            }
        }
    }
}
