/*
 * Runs PublicCommon inside an ASP.NET application created over the folder above the test bin,
 * where it can use HttpContext and SiteMap. The host is created once and marshalled by reference,
 * so every SiteHost call runs in the hosted domain. Each call sets up a fresh HttpContext first.
 * Results come back as strings or string arrays so they can cross the domain boundary.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using Coolite.Ext.Web;
using EVVONEX.PublicLibrary;
using Xunit;

/// <summary>
/// Runs PublicCommon inside an ASP.NET application for the folder Site, above this assembly's bin.
/// </summary>
public class SiteHost : MarshalByRefObject
{
    /// <summary>
    /// Lazy creates a single host for the whole run. CreateApplicationHost loads SiteHost into the
    /// new domain from the site's bin, which is why the physical path is the parent of this
    /// assembly's folder.
    /// </summary>
    static readonly Lazy<SiteHost> site = new Lazy<SiteHost>(() => (SiteHost)ApplicationHost.CreateApplicationHost(
        typeof(SiteHost), "/", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."))));

    public static SiteHost Site
    {
        get { return site.Value; }
    }

    static void BeginRequest()
    {
        // TextWriter.Null discards any output. The context exists only so "~" paths and SiteMap
        // resolve during the call.
        HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", TextWriter.Null));
    }

    public string[] GetXElements(string nodePath)
    {
        BeginRequest();
        // The name attributes are returned instead of XElements, which would not marshal back.
        return PublicCommon.GetXElements("~/Menu.xml", nodePath).Select(e => (string)e.Attribute("name")).ToArray();
    }

    public string CreateNode()
    {
        BeginRequest();
        return Show(PublicCommon.CreateNode(new Page(), SiteMap.RootNode), SiteMap.RootNode);
    }

    public string[] CreateNodeWithOutChildren()
    {
        BeginRequest();
        Page page = new Page();
        // The root and each of its direct children are converted separately, one call each.
        return new[] { SiteMap.RootNode }.Concat(SiteMap.RootNode.ChildNodes.Cast<SiteMapNode>())
            .Select(n => Show(PublicCommon.CreateNodeWithOutChildren(page, n), n)).ToArray();
    }

    // Kind, leaf, Text, Href and Qtip of a node, whether NodeID is its entry's Key, then its children.
    static string Show(TreeNodeBase node, SiteMapNode entry)
    {
        string s = node.GetType().Name + "|" + node.Leaf + "|" + node.Text + "|" + node.Href + "|" + node.Qtip + "|" + (node.NodeID == entry.Key);
        TreeNode tree = node as TreeNode;
        if (tree != null && tree.Nodes.Count > 0)
            s += "[" + string.Join(", ", tree.Nodes.Select((n, i) => Show(n, entry.ChildNodes[i]))) + "]";
        return s;
    }
}

public class PublicCommonTests
{
    [Fact]
    public void GetXElementsSelectsBelowTheRootOfTheMappedFile()
    {
        Assert.Equal(new[] { "Pie", "Line" }, SiteHost.Site.GetXElements("item"));
        Assert.Empty(SiteHost.Site.GetXElements("group/item"));
    }

    [Fact]
    public void CreateNodeBuildsTheWholeSubtree()
    {
        Assert.Equal("TreeNode|False|Home|/Default.aspx|Start|True["
            + "TreeNode|False|Reports|||True[TreeNode|False|Sales|/Sales.aspx|By month|True], "
            + "TreeNode|False|About|/About.aspx||True]", SiteHost.Site.CreateNode());
    }

    [Fact]
    public void CreateNodeWithOutChildrenMakesAsyncNodesForEntriesWithChildrenAndLeavesForTheRest()
    {
        // Home and Reports have child entries and come back as AsyncTreeNode. About has none and
        // becomes a TreeNode with Leaf set.
        Assert.Equal(new[] {
            "AsyncTreeNode|False|Home|/Default.aspx|Start|True",
            "AsyncTreeNode|False|Reports|||True",
            "TreeNode|True|About|/About.aspx||True" }, SiteHost.Site.CreateNodeWithOutChildren());
    }
}
