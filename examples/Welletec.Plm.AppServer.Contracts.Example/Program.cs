/*
 * Prints the operations of one service contract from the contracts assembly with yes/no flags for
 * the web-API and COM-ignore marks, or, given --path, shows how FilePath stores a directory and
 * file name. Main picks the mode from the arguments, finds contracts by reflection over the
 * assembly that holds TableResult, and maps each WCF operation back to its interface method, since
 * the marks sit on methods. The exit code is 0 on success and 1 on an unknown contract name or a
 * refused path.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts.Example
{
    /// <summary>
    /// Prints a contract's WCF operations with their web-API and COM-export marks, or how FilePath stores a path.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Only exactly three arguments select path mode; "--path x" with two arguments falls
            // through to the contract lookup and gets the usage text.
            if (args.Length == 3 && args[0] == "--path")
                return PrintPath(args[1], args[2]);

            var contracts = typeof(TableResult).Assembly.GetTypes()
                .Where(type => type.IsInterface && type.IsDefined(typeof(ServiceContractAttribute), false))
                .OrderBy(type => type.Name)
                .ToArray();
            // No argument, extra arguments or an unknown name leave contract null; names match
            // case-sensitively.
            var contract = args.Length == 1 ? contracts.FirstOrDefault(type => type.Name == args[0]) : null;
            if (contract == null)
            {
                Console.Error.WriteLine("Usage: <ContractName> | --path <directory> <file name>. The contracts:");
                foreach (var type in contracts)
                    Console.Error.WriteLine(type.Name);
                return 1;
            }

            // The tools that publish the marks read them from the method behind each operation.
            foreach (var operation in ContractDescription.GetContract(contract).Operations)
            {
                // An operation's wire name is the OperationContract Name when set, else the method
                // name; Single throws if no method or more than one matches.
                var method = contract.GetMethods().Single(m => m.GetCustomAttribute<OperationContractAttribute>() is OperationContractAttribute mark && (mark.Name ?? m.Name) == operation.Name);
                Console.WriteLine($"{operation.Name}\tInWebApi: {YesNo(method.IsDefined(typeof(InWebApiAttribute)))}\tComExportIgnore: {YesNo(method.IsDefined(typeof(ComExportIgnoreAttribute)))}");
            }

            return 0;
        }

        private static int PrintPath(string directory, string filename)
        {
            try
            {
                var path = new FilePath(directory, filename);
                Console.WriteLine($"Directory: {path.Directory}");
                Console.WriteLine($"ToString: {path}");
                Console.WriteLine($"ToFileSystemString: {path.ToFileSystemString()}");
                return 0;
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static string YesNo(bool value) => value ? "yes" : "no";
    }
}
