// The start: does the wizard's part for one page. It creates a step or plug-in class by name from a
// part's assembly, calls OnStepLoad, merges input files into its repository, calls page actions by
// name and prints what they returned and the repositories as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using CCCommonInterfaces;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Host.exe PART.dll CLASS [--in FILE.xml]... [--show PROXYCLASS]... [--commit PROXYCLASS=TABLE,NODE,SITETABLE.COLUMN]... METHOD[=ARG,ARG]...");
            return 2;
        }
        Assembly part = Assembly.LoadFrom(args[0]);
        CStep step = (CStep)Activator.CreateInstance(part.GetType(args[1], true));
        // The wizard hands each step its context: the log and the application id, which names the
        // resource folder of the pages (the parts ship theirs in Resources/1033).
        var context = new CContext();
        context.AddValue(enumContext.CONTEXT_LOG, step.GetLogObject());
        context.AddValue(enumContext.CONTEXT_APPNAME, 1033);
        step.SetContext(context);
        Console.WriteLine("OnStepLoad() = {0}", step.OnStepLoad());

        DataSet rep = Repository(step);
        var shows = new List<string>();
        for (int i = 2; i < args.Length; i++)
        {
            if (args[i] == "--in") Merge(rep, args[++i]);
            else if (args[i] == "--show") shows.Add(args[++i]);
            else if (args[i] == "--commit") Commit(rep, args[++i]);
            else Call(step, args[i]);
        }

        rep = Repository(step);
        Console.WriteLine("--- {0}", rep.GetType().FullName);
        rep.WriteXml(Console.Out);
        Console.WriteLine();
        foreach (string name in shows)
        {
            Type type = Find(name);
            DataSet proxyRep = Repository((CStep)Activator.CreateInstance(type));
            Console.WriteLine("--- {0}", type.FullName);
            proxyRep.WriteXml(Console.Out);
            Console.WriteLine();
        }
        return 0;
    }

    // The page's fields as a user filled them: each table the file holds takes the file's rows.
    static void Merge(DataSet rep, string file)
    {
        DataSet input = (DataSet)Activator.CreateInstance(rep.GetType());
        input.ReadXml(file);
        bool enforce = rep.EnforceConstraints;
        rep.EnforceConstraints = false;
        foreach (DataTable table in input.Tables)
            if (table.Rows.Count > 0)
                rep.Tables[table.TableName].Clear();
        rep.Merge(input);
        rep.EnforceConstraints = enforce;
    }

    // The wizard's commit page: PROXY=TABLE,NODE,SITETABLE.COLUMN gives the plug-in a Commit row for
    // the node whose filter is that DR repository cell, then calls its Commit.
    static void Commit(DataSet rep, string arg)
    {
        string[] proxyArgs = arg.Split('='), values = proxyArgs[1].Split(','), cell = values[2].Split('.');
        CStep proxy = (CStep)Activator.CreateInstance(Find(proxyArgs[0]));
        DataRow row = Repository(proxy).Tables["Commit"].Rows.Add();
        row["TableName"] = values[0];
        row["IP"] = values[1];
        row["Filter"] = rep.Tables[cell[0]].Rows[0][cell[1]];
        row["Enabled"] = true;
        Console.WriteLine("--commit {0} = {1}, Filter {2}, ErrorCode {3} {4}", arg, ((IPluginProxy)proxy).Commit(), row["Filter"], row["ErrorCode"], row["ErrorString"]);
    }

    static void Call(CStep step, string call)
    {
        string[] nameArgs = call.Split(new[] { '=' }, 2);
        string[] values = nameArgs.Length > 1 ? nameArgs[1].Split(',') : new string[0];
        MethodInfo method = step.GetType().GetMethods()
            .First(m => m.Name == nameArgs[0] && m.GetParameters().Length == values.Length);
        object[] converted = method.GetParameters()
            .Select((p, i) => Arg(values[i], p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType))
            .ToArray();
        try
        {
            object result = method.Invoke(step, converted);
            Console.WriteLine("{0} = {1}", call, method.ReturnType == typeof(void) ? "(void)" : result ?? "null");
            foreach (var p in method.GetParameters().Where(p => p.ParameterType.IsPointer))
                Console.WriteLine("  *{0} = {1}", p.Name, Marshal.ReadInt32((IntPtr)converted[p.Position]));
            foreach (var p in method.GetParameters().Where(p => p.ParameterType.IsByRef))
                Console.WriteLine("  ref {0} = {1}", p.Name, converted[p.Position] is ArrayList list ? string.Join(",", list.ToArray()) : converted[p.Position]);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine("{0} threw {1}", call, e.InnerException);
        }
    }

    // A repository parameter (a DataSet) takes the repository of the plug-in proxy class the argument names;
    // a pointer parameter (an int the method writes) points at the number given (Mono takes an IntPtr for
    // it), printed after the call, as ref parameters are; a list parameter takes an empty list.
    static object Arg(string value, Type type)
    {
        if (type == typeof(ArrayList))
            return new ArrayList();
        if (type.IsPointer)
        {
            IntPtr cell = Marshal.AllocHGlobal(sizeof(int));
            Marshal.WriteInt32(cell, int.Parse(value));
            return cell;
        }
        if (!typeof(DataSet).IsAssignableFrom(type))
            return Convert.ChangeType(value, type);
        return Repository((CStep)Activator.CreateInstance(Find(value)));
    }

    // The repository a step or plug-in hands out, as the wizard binds a page to it.
    static DataSet Repository(CStep step)
    {
        DataSet ds = null;
        step.GetDataRW(ref ds);
        return ds;
    }

    // A class of the loaded assemblies (a part or a plug-in stand-in), by full or simple name.
    static Type Find(string name)
    {
        return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).First(t => t.FullName == name || t.Name == name);
    }
}
