// Stand-in for the Coolite Toolkit's assembly Coolite.Ext.Web (Ext JS controls for ASP.NET WebForms),
// which no registry serves: only the tree node members that EVVONEX.PublicLibrary uses. It renders
// nothing; the nodes only hold what the library sets.
using System.Collections.Generic;

namespace Coolite.Ext.Web
{
    public abstract class TreeNodeBase
    {
        public string Href { get; set; }
        public string NodeID { get; set; }
        public string Text { get; set; }
        public string Qtip { get; set; }
        public bool Leaf { get; set; }
    }

    public class TreeNode : TreeNodeBase
    {
        private readonly List<TreeNodeBase> _nodes = new List<TreeNodeBase>();
        public List<TreeNodeBase> Nodes
        {
            get { return _nodes; }
        }
    }

    public class AsyncTreeNode : TreeNodeBase
    {
    }
}
