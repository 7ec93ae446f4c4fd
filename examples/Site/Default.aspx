<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Xml.Linq" %>
<%@ Import Namespace="Coolite.Ext.Web" %>
<%@ Import Namespace="EVVONEX.PublicLibrary" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.ContentType = "text/plain";
        DataTable dt = new DataTable("Sales");
        dt.Columns.Add("Month");
        dt.Columns.Add("Sales", typeof(int));
        dt.Columns.Add("Cost", typeof(int));
        dt.Rows.Add("Jan", 120, 80);
        dt.Rows.Add("Feb", 150, 90);
        dt.Rows.Add("Mar", 170, 95);

        Pie2D3D pie = new Pie2D3D(dt, "Sales", "First quarter", "Month", "Sales");
        pie.OutputXmlData();
        Response.Write("Pie2D3D:\n" + pie.XmlData + "\n\n");

        MSLine line = new MSLine(dt, "Sales and cost", "First quarter", "Month", "Sales,Cost", "Sales,Cost");
        line.OutputXmlData();
        Response.Write("MSLine:\n" + line.XmlData + "\n\n");

        Response.Write("GetXElements(\"~/Menu.xml\", \"group/item\"):\n");
        foreach (XElement item in PublicCommon.GetXElements("~/Menu.xml", "group/item"))
            Response.Write(item + "\n");

        Response.Write("\nCreateNode(SiteMap.RootNode):\n");
        Write(PublicCommon.CreateNode(this, SiteMap.RootNode), "");
        Response.Write("\nCreateNodeWithOutChildren, for the root and each of its children:\n");
        Write(PublicCommon.CreateNodeWithOutChildren(this, SiteMap.RootNode), "");
        foreach (SiteMapNode child in SiteMap.RootNode.ChildNodes)
            Write(PublicCommon.CreateNodeWithOutChildren(this, child), "");
    }

    void Write(TreeNodeBase node, string indent)
    {
        Response.Write(indent + node.Text + "  href=" + node.Href + "  " + (node is AsyncTreeNode ? "async" : node.Leaf ? "leaf" : "node") + "\n");
        Coolite.Ext.Web.TreeNode treeNode = node as Coolite.Ext.Web.TreeNode;
        if (treeNode != null)
            foreach (TreeNodeBase child in treeNode.Nodes)
                Write(child, indent + "  ");
    }
</script>
