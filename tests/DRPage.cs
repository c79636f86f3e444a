using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CCCommonInterfaces;
using DRPluginProxy;
using Xunit;

// The plug-ins keep one repository each for the process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class DRPage
{
    public static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

    static DRPage()
    {
        Environment.SetEnvironmentVariable("DR_HOST_DATA", Path.Combine(Data, "hosts"));
        // The install path holds Config/DR and Resources, which ship with the DR part.
        Environment.SetEnvironmentVariable("DR_INSTALL_DIR", Path.GetFullPath(Path.Combine(Data, "..", "..", "..", "..", "..", "001_DRPluginProxy")));
    }

    // The plug-in as the wizard creates it, handed its context (the log and the application id whose
    // resource folder, Resources/1033, holds the pages); the host data folder is set before any
    // repository is filled.
    public static CDRProxy Proxy()
    {
        var proxy = new CDRProxy();
        var context = new CContext();
        context.AddValue(enumContext.CONTEXT_LOG, proxy.GetLogObject());
        context.AddValue(enumContext.CONTEXT_APPNAME, 1033);
        proxy.SetContext(context);
        return proxy;
    }

    // The values of the columns in each row joined by "/", the rows by " ": in their order, or sorted as text.
    public static string Rows(IEnumerable<DataRow> rows, bool sorted, params string[] columns)
    {
        IEnumerable<string> texts = rows.Select(r => string.Join("/", columns.Select(c => r[c])));
        return string.Join(" ", sorted ? texts.OrderBy(t => t) : texts);
    }

    // What the GUI container was told (its notices go to standard error) while the action ran.
    public static string Notices(Action run)
    {
        TextWriter was = Console.Error;
        var told = new StringWriter();
        Console.SetError(told);
        try { run(); } finally { Console.SetError(was); }
        return told.ToString();
    }

    // As the wizard does for a page: the plug-in's repository, emptied, then filled from the page's input.
    public static DRRepository Load(CDRProxy proxy, string file)
    {
        DataSet ds = null;
        proxy.GetDataRW(ref ds);
        var rep = (DRRepository)ds;
        // Off while emptying, as DataSet.Clear does: the reports' RVGInfo rows have child rows.
        bool enforce = rep.EnforceConstraints;
        rep.EnforceConstraints = false;
        foreach (DataTable table in rep.Tables)
            if (table.TableName != "ErrorTable")
                table.Clear();
        rep.EnforceConstraints = enforce;
        if (file != null)
            rep.ReadXml(Path.Combine(Data, "dr", file));
        return rep;
    }

    // As a discovery page does: one Discover row for each host (by default every host that has the
    // plug-in's data), then Discover; the plug-in's repository is returned.
    public static DataSet Rediscover(CPlugin proxy, params string[] hosts)
    {
        DataSet rep = null;
        proxy.GetDataRW(ref rep);
        DataTable discover = rep.Tables["Discover"];
        if (hosts.Length == 0)
            hosts = Directory.GetDirectories(Path.Combine(Data, "hosts")).Where(h => File.Exists(Path.Combine(h, rep.GetType().Name + ".xml")))
                .Select(Path.GetFileName).ToArray();
        foreach (string host in hosts)
        {
            foreach (DataRow old in discover.Select(string.Format("IP = '{0}'", host)))
                discover.Rows.Remove(old);
            discover.Rows.Add(host);   // the first column, IP
        }
        proxy.Discover();
        return rep;
    }
}
