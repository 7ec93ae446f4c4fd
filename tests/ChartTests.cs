/*
 * Checks that each chart class derived from FusionGraphBase turns the same two-row table into the
 * expected FusionCharts XML. Single-series charts take one label column and one value column.
 * Multi-series charts take a grid of series names and data columns, or two comma-separated lists,
 * and must give the categories followed by one dataset per series. A final test puts a template
 * file under the application folder to show that it overrides the embedded template.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Linq;
using EVVONEX.PublicLibrary;
using Xunit;

public class ChartTests
{
    const string TwoSeries = "<chart caption=\"Sales\" subCaption=\"2026\"><categories><category label=\"Jan\" /><category label=\"Feb\" /></categories>"
        + "<dataset seriesName=\"Revenue\"><set value=\"10\" /><set value=\"20\" /></dataset>"
        + "<dataset seriesName=\"Spend\"><set value=\"4\" /><set value=\"7\" /></dataset></chart>";

    /// <summary>
    /// An empty name makes FusionGraphBase copy the table and name the copy "Table" before
    /// WriteXml.
    /// </summary>
    static DataTable Table(string name)
    {
        DataTable dt = new DataTable(name);
        dt.Columns.Add("Month");
        dt.Columns.Add("Sales", typeof(int));
        dt.Columns.Add("Cost", typeof(int));
        dt.Rows.Add("Jan", 10, 4);
        dt.Rows.Add("Feb", 20, 7);
        return dt;
    }

    /// <summary>
    /// StartsWith checks the raw output has no XML declaration or leading whitespace. Reparsing
    /// with DisableFormatting then strips the template's indentation, so only elements, attributes
    /// and their order are compared.
    /// </summary>
    static string Xml(FusionGraphBase chart)
    {
        chart.OutputXmlData();
        Assert.StartsWith("<chart ", chart.XmlData);
        return XElement.Parse(chart.XmlData).ToString(SaveOptions.DisableFormatting);
    }

    [Theory]
    [InlineData(typeof(Bar2D3D))]
    [InlineData(typeof(Column2D3D))]
    [InlineData(typeof(Doughnut2D3D))]
    [InlineData(typeof(Line))]
    [InlineData(typeof(Pie2D3D))]
    public void SingleSeriesChartHasOneSetARow(Type type)
    {
        // Activator matches the constructor by argument types. The value column "Cost" gives the
        // values 4 and 7.
        object chart = Activator.CreateInstance(type, Table(""), "Sales", "2026", "Month", "Cost");
        Assert.Equal("<chart caption=\"Sales\" subCaption=\"2026\"><set label=\"Jan\" value=\"4\" /><set label=\"Feb\" value=\"7\" /></chart>",
            Xml((FusionGraphBase)chart));
    }

    [Theory]
    [InlineData(typeof(MSColumn2D3D))]
    [InlineData(typeof(MSLine))]
    [InlineData(typeof(ScrollColumn2D))]
    [InlineData(typeof(ScrollLine2D))]
    [InlineData(typeof(StackedColumn2D))]
    [InlineData(typeof(StackedColumn3D))]
    public void MultiSeriesChartHasCategoriesThenOneDatasetASeries(Type type)
    {
        // Each grid row pairs a series name with a data column, so Revenue reads Sales (10, 20)
        // and Spend reads Cost (4, 7).
        object chart = Activator.CreateInstance(type, Table("Sales"), "Sales", "2026", "Month", new[,] { { "Revenue", "Sales" }, { "Spend", "Cost" } });
        Assert.Equal(TwoSeries, Xml((FusionGraphBase)chart));
    }

    [Fact]
    public void NamesAndValuesListsGiveOneDatasetASeries()
    {
        Assert.Equal(TwoSeries, Xml(new MSColumn2D3D(Table("Sales"), "Sales", "2026", "Month", "Revenue,Spend", "Sales,Cost")));
    }

    [Fact]
    public void OneSeriesReadsItsNameAsDataColumn()
    {
        // The values 4 and 7 come from Cost, not Sales, so a one-row grid uses its first entry as
        // both series name and data column.
        Assert.Equal("<chart caption=\"Sales\" subCaption=\"2026\"><categories><category label=\"Jan\" /><category label=\"Feb\" /></categories>"
            + "<dataset seriesName=\"Cost\"><set value=\"4\" /><set value=\"7\" /></dataset></chart>",
            Xml(new MSLine(Table("Sales"), "Sales", "2026", "Month", new[,] { { "Cost", "Sales" } })));
    }

    [Fact]
    public void TemplateFileTakesPrecedenceOverEmbeddedText()
    {
        // This mirrors how OutputXmlData combines BaseDirectory with the template path. The test
        // passes only if Pie2D3D asks for GraphXSL/Pie2D_3D.xsl.
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GraphXSL");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "Pie2D_3D.xsl"),
            "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output omit-xml-declaration=\"yes\"/>"
            + "<xsl:template match=\"/\"><chart caption=\"from file\"/></xsl:template></xsl:stylesheet>");
        try
        {
            Assert.Equal("<chart caption=\"from file\" />", Xml(new Pie2D3D(Table(""), "Sales", "2026", "Month", "Cost")));
        }
        finally
        {
            // The folder is removed even on failure, so later tests in the run still use the
            // embedded templates.
            Directory.Delete(folder, true);
        }
    }
}
