/*
 * A check-box tree built from flat id/parent-id records and read back as lists of checked node
 * names. AddTree stores every node in htSubTree by id, so records may arrive in any order: a child
 * whose parent is not yet known is parked under a placeholder, and the parent's own record later
 * fills that placeholder in. treeview_AfterCheck carries user checks up to ancestors and user
 * unchecks down to descendants. The GetCheckedValue overloads and CheckNodeForTree walk the
 * finished tree recursively, and Clear empties the table and the visible nodes together.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using veldadex.trans.msg;
using veldadex.trans;

namespace veldadex.control
{
	public class TreeViewGold : TreeView
	{
		public TreeViewGold()
		{
            this.CheckBoxes = true;
            this.AfterCheck += new TreeViewEventHandler(treeview_AfterCheck);
		}
        /// <summary>
        /// Maps each node id, placeholder parents included, to its TreeNode; each node's Name is
        /// set to that same id.
        /// </summary>
        private Hashtable htSubTree  = new Hashtable();
        private void treeview_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checks set from code, including those made by CheckParentNode and CheckSubNode,
            // arrive with the Unknown action; returning here stops them from cascading again.
            if (e.Action == TreeViewAction.Unknown)
                return;
            // Checking a node checks every ancestor, but it leaves the node's children unchanged.
            if (e.Node != null)            
                CheckParentNode(e.Node, e.Node.Checked);       
            
            // Unchecking a node unchecks its whole subtree, so after a user click no checked node
            // sits under an unchecked one.
            if (e.Node.Nodes.Count > 0 && !e.Node.Checked)            
                CheckSubNode(e.Node, e.Node.Checked);           
        }

        public ArrayListMsg CheckedValue
        {
            get
            {
                return GetCheckedValue(this.Nodes);
            }
            set
            {
                foreach (string strValue in value)
                {
                }
            }
        }

        /// <summary>
        /// Searches depth first through the collection and all its descendants for a node whose
        /// Name equals strNode.
        /// </summary>
        public bool CheckNodeForTree(TreeNodeCollection tns, string strNode)
        {
            foreach (TreeNode tn in tns)
            {
                if (tn.Name == strNode)
                    return true;
                if (tn.Nodes.Count > 0 && CheckNodeForTree(tn.Nodes, strNode))
                    return true;
            }
            return false;
        }
        
        public ArrayListMsg GetCheckedValue(TreeNodeCollection tns)
        {
            ArrayListMsg alm = new ArrayListMsg();        
            // Walks the tree in pre-order, so a node's name comes before its descendants' names.
            // An unchecked parent does not stop its checked children from being collected.
            foreach (TreeNode tn in tns)
            {
                if (tn.Checked)
                    alm.Add(tn.Name);
                if (tn.Nodes.Count > 0)
                {
                    ArrayListMsg almTemp = this.GetCheckedValue(tn.Nodes);
                    foreach (string str in almTemp)
                        alm.Add(str);
                }
            }
            return alm;
        }

        public ArrayListMsg GetCheckedValue(TreeNodeCollection tns,string strTag)
        {
            ArrayListMsg alm = new ArrayListMsg();        
            foreach (TreeNode tn in tns)
            {
                // Uses the same walk, but a node counts only if its Tag is a string equal to
                // strTag; a Tag that is not a string compares as null.
                if (tn.Checked &&  tn.Tag as String == strTag)
                    alm.Add(tn.Name);
                if (tn.Nodes.Count > 0)
                {
                    ArrayListMsg almTemp = this.GetCheckedValue(tn.Nodes,strTag);
                    foreach (string str in almTemp)
                        alm.Add(str);
                }
            }
            return alm;
        }

        public void AddTree(string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID)
        {
            AddTree(null,v_sID,  v_sValue,  v_sFatherID,  v_bIsChecked,  v_sRootID);
        }

        public void AddTree(string v_sImgKey, string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID)
        {
            // Reuses the node if this id already exists, usually as a placeholder parent, so
            // children already attached to it are kept. Calling again with the same id updates the
            // text and check state.
            TreeNode tn = (TreeNode)htSubTree[v_sID];
            if (tn == null)
            {
                tn = new TreeNode();
                htSubTree.Add(v_sID, tn);
            }
            // With no image key, the node shows no image.
            if(v_sImgKey != null && v_sImgKey.Length>0)
                tn.ImageKey = v_sImgKey;
            else
                tn.ImageIndex = -1;
            tn.Text = v_sValue;
            tn.Name = v_sID;
            tn.Checked = v_bIsChecked;
            TreeNode tnFather = (TreeNode)htSubTree[v_sFatherID];
            if (tnFather == null)
            {
                // An empty father id or the root id makes a top-level node. Otherwise a blank
                // placeholder holds this node; for example, adding B with father A before A exists
                // parks B under a node keyed A, and the later AddTree call for A reuses that node,
                // fills it in and places it.
                if (v_sFatherID == string.Empty || v_sID == v_sRootID)
                {
                    this.Nodes.Add(tn);
                }
                else
                {
                    tnFather = new TreeNode();
                    tnFather.Nodes.Add(tn);
                    htSubTree.Add(v_sFatherID, tnFather);
                }
            }
            else
            {
                tnFather.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// Works like the image-key overload but without images, and also stores v_sTag in Tag,
        /// which GetCheckedValue(tns, strTag) filters on.
        /// </summary>
        public void AddTree(string v_sID, string v_sValue, string v_sFatherID, bool v_bIsChecked, string v_sRootID,string v_sTag)
        {
            TreeNode tn = (TreeNode)htSubTree[v_sID];
            if (tn == null)
            {
                tn = new TreeNode();
                htSubTree.Add(v_sID, tn);
            }
            tn.Text = v_sValue;
            tn.Name = v_sID;
            tn.Checked = v_bIsChecked;
            tn.Tag = v_sTag;
            TreeNode tnFather = (TreeNode)htSubTree[v_sFatherID];
            if (tnFather == null)
            {
                if (v_sFatherID == string.Empty || v_sID == v_sRootID)
                {
                    this.Nodes.Add(tn);
                }
                else
                {
                    tnFather = new TreeNode();
                    tnFather.Nodes.Add(tn);
                    htSubTree.Add(v_sFatherID, tnFather);
                }
            }
            else
            {
                tnFather.Nodes.Add(tn);
            }
        }

        public void CheckParentNode(TreeNode v_tnCurrNode, bool v_bIsCheck)
        {
            // Walks upward setting each ancestor to checked; called with false, it changes
            // nothing.
            if (v_tnCurrNode.Parent != null && v_bIsCheck)
            {
                v_tnCurrNode.Parent.Checked = v_bIsCheck;
                this.CheckParentNode(v_tnCurrNode.Parent, v_bIsCheck);
            }
        }
        public void CheckSubNode(TreeNode v_tnCurrNode, bool v_bIsCheck)
        {
            // Sets every descendant to the given state, depth first.
            foreach (TreeNode tnChildren in v_tnCurrNode.Nodes)
            {
                tnChildren.Checked = v_bIsCheck;
                this.CheckSubNode(tnChildren, v_bIsCheck);
            }
        }
        public void CheckedAllNodes(bool v_bIsCheck)
        {
            // Sets every node in the tree; because these are code-set changes, treeview_AfterCheck
            // ignores them.
            foreach (TreeNode tn in this.Nodes)
            {
                tn.Checked = v_bIsCheck;
                this.CheckSubNode(tn, v_bIsCheck);
            }
        }

        public void CheckedNode(TreeNodeCollection v_tncs, string v_sNodeName, bool v_bIsCheck)
        {
            // Each node is tested before its subtree is searched. The return ends only the scan of
            // the current level, so nodes with the same name in other branches can also be set.
            foreach (TreeNode tn in v_tncs)
            {
                if (tn.Name == v_sNodeName)
                {
                    tn.Checked = v_bIsCheck;
                    return;
                }
                this.CheckedNode(tn.Nodes, v_sNodeName, v_bIsCheck);
            }
        }

        public void Clear()
        {
            // Both must be emptied together, because an id left behind in htSubTree would make
            // AddTree reuse a node that is no longer in the tree.
            htSubTree.Clear();
            this.Nodes.Clear();
        }
	}
}
