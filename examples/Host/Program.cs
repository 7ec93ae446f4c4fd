using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

/// <summary>
/// Serves one page of an ASP.NET site in-process and prints the response: Host.exe SITEFOLDER PAGE
/// </summary>
public class Program : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        Program host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", Path.GetFullPath(args[0]));
        Console.Write(host.Serve(args[1]));
    }

    public string Serve(string page)
    {
        StringWriter response = new StringWriter();
        HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", response));
        return response.ToString();
    }
}
