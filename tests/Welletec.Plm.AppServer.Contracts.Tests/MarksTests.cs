/*
 * Checks that the COM-export and web-API marks sit on the interface methods that WCF describes as
 * operations, found through ContractsTests.Method. It also checks that each error-parameters mark
 * names out parameters of its own method.
 */
using System.Linq;
using System.Reflection;
using System.ServiceModel.Description;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.WorkFlow;

namespace Welletec.Plm.AppServer.Contracts.Tests
{
    public class MarksTests
    {
        /// <summary>
        /// Operations.Find looks an operation up by wire name, so a property getter is reached as
        /// get_ plus the property name.
        /// </summary>
        private static MethodInfo Operation<TContract>(string wireName) =>
            ContractsTests.Method(typeof(TContract), ContractDescription.GetContract(typeof(TContract)).Operations.Find(wireName));

        [Fact]
        public void MarksAreReadFromTheOperationsThatWcfDescribes()
        {
            Assert.True(Operation<ICheckOutContract>("get_CurrentCheckOut").IsDefined(typeof(InWebApiAttribute)));
            // An operation without the mark must read false, so the checks can't pass for every
            // method alike.
            Assert.False(Operation<IBoReferenceContract>("GetBOVersionsByLocation").IsDefined(typeof(InWebApiAttribute)));
            var getFiles = Operation<ICheckOutContract>("GetFilesFull");
            Assert.True(getFiles.IsDefined(typeof(NotSupportedInWebApiAttribute)) && getFiles.IsDefined(typeof(ComExportIgnoreAttribute)));
            Assert.True(Operation<IConnectionContract>("WFConnectToDB").IsDefined(typeof(ComExportComPlusImpersonateAttribute)));
            Assert.True(Operation<INotificationContract>("SendNotification").IsDefined(typeof(ComExportNoErrorAttribute)));
            // The by-reference mark is read from a parameter, here the first one, not from the
            // method.
            Assert.True(Operation<IBPContract>("GetInfoAboutRoutesEx").GetParameters()[0].IsDefined(typeof(ComExportByRefAttribute)));
        }

        [Fact]
        public void ErrorParametersNameOutParametersOfTheirMethod()
        {
            var marked = ContractsTests.Contracts.SelectMany(contract => contract.GetMethods())
                .Select(method => (method, mark: method.GetCustomAttribute<ComExportErrorParametersAttribute>()))
                .Where(pair => pair.mark != null)
                .ToArray();

            // Exactly five methods across all contracts carry the mark, and each of its two names
            // must match an out parameter.
            Assert.Equal(5, marked.Length);
            foreach (var (method, mark) in marked)
                foreach (var name in new[] { mark.ErrorCodeParameter, mark.ErrorMessageParameter })
                    Assert.Contains(method.GetParameters(), parameter => parameter.Name == name && parameter.IsOut);
        }
    }
}
