/*
 * Static helpers for ASP.NET pages. One loads an XML file from the site and returns the elements
 * matching an XPath, and two turn SiteMapNode trees into Coolite tree nodes.
 * CreateNodeWithOutChildren builds a single node, while CreateNode builds the whole subtree
 * recursively.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using Coolite.Ext.Web;
using System.Web;
using System.Web.UI;

namespace EVVONEX.PublicLibrary
{
    public class PublicCommon
    {
        /// <summary>
        /// 获取指定XML文件指定NODE节点路径的XELEMENT集合
        /// </summary>
        /// <param name="sXmlPath">XML路径</param>
        /// <param name="sNodePath">NODE节点路径</param>
        /// <returns></returns>
        public static IEnumerable<XElement> GetXElements(string sXmlPath, string sNodePath)
        {
            // This needs a live request, because the path is mapped to a disk path through the
            // current HttpContext.
            string path = HttpContext.Current.Server.MapPath(sXmlPath);
            // The file is loaded again on every call, and the XPath is evaluated relative to the
            // root element.
            XElement xEElement = XElement.Load(path);
            return xEElement.XPathSelectElements(sNodePath);
        }

        #region SiteMap生成菜单的方法
        /// <summary>
        /// 生成子节点树型菜单，TreeView
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="siteMapNode"></param>
        /// <returns></returns>
        public static TreeNodeBase CreateNodeWithOutChildren(Page curPage, SiteMapNode siteMapNode)
        {
            TreeNodeBase treeNode;

            // A node with children becomes an AsyncTreeNode whose children are not added here. A
            // node without children becomes a TreeNode marked as a leaf.
            if (siteMapNode.ChildNodes != null && siteMapNode.ChildNodes.Count > 0)
                treeNode = new AsyncTreeNode();
            else
            {
                treeNode = new TreeNode();
                treeNode.Leaf = true;
            }

            if (!string.IsNullOrEmpty(siteMapNode.Url))
            {
                // Href stays unset when the node has no URL; otherwise ResolveUrl maps the URL
                // against the page.
                treeNode.Href = curPage.ResolveUrl(siteMapNode.Url);
            }
            treeNode.NodeID = siteMapNode.Key;
            treeNode.Text = siteMapNode.Title;
            treeNode.Qtip = siteMapNode.Description;

            return treeNode;
        }

        /// <summary>
        /// 生成一个树型菜单
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="siteMapNode"></param>
        /// <returns></returns>
        public static TreeNode CreateNode(Page curPage, SiteMapNode siteMapNode)
        {
            TreeNode treeNode = new TreeNode();
            if (!string.IsNullOrEmpty(siteMapNode.Url))
                treeNode.Href = curPage.ResolveUrl(siteMapNode.Url);
            treeNode.NodeID = siteMapNode.Key;
            treeNode.Text = siteMapNode.Title;
            treeNode.Qtip = siteMapNode.Description;
            SiteMapNodeCollection nodeCollection = siteMapNode.ChildNodes;
            if (nodeCollection != null && nodeCollection.Count > 0)
            {
                // Each child is built depth-first in collection order. Unlike
                // CreateNodeWithOutChildren, childless nodes are not marked Leaf.
                foreach (SiteMapNode childSiteMapNode in siteMapNode.ChildNodes)
                {
                    //生成一个树节点并加一个到列表中
                    treeNode.Nodes.Add(CreateNode(curPage, childSiteMapNode));
                }
            }

            return treeNode;
        }
        #endregion
    }
}
