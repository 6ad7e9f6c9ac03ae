/*
 * Describes one menu node with text, an image index defaulting to -1, a free Tag and a child list
 * that starts empty.
 */
using System.Collections.Generic;

namespace Zalnotor.Com_eldarel
{
    public class TreeNodeData
    {
        public string Text { get; set; }
        public int ImageIndex { get; set; }
        public object Tag { get; set; }
        public List<TreeNodeData> Children { get; set; } = new List<TreeNodeData>();

        public TreeNodeData(string text, int imageIndex = -1)
        {
            Text = text;
            ImageIndex = imageIndex;
        }
    }
}
