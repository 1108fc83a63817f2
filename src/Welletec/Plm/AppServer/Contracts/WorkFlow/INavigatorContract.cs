/*
 * Declares a WCF contract that marks tasks and stages as received and returns counts of unreceived
 * tasks and letters and lists of task and process warnings.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface INavigatorContract
    {
        /// <summary>
        /// Takes task identifiers as an int array with a mode; GetUnreceivedTasksQuant is the only
        /// member marked InWebApi.
        /// </summary>
        [OperationContract]
        void SetReceivedTasks(int[] vaTaskList, int inMode);

        /// <summary>
        /// Режимы вызова :
        /// BMTM_ALL:= 1;
        /// BMTM_NORMAL:= 2;
        /// BMTM_URGENT:= 3;
        /// BMTM_IMPORTANT:= 4;
        /// BMTM_INFORMATION:= 5;
        /// BMTM_WARNING:= 6;
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetUnreceivedTasksQuant(int inMode);

        /// <summary>  
        /// Параметра :inMode   &BMTM_ALL= 1  &BMTM_NORMAL= 2  &BMTM_URGENT= 3 
        /// &BMTM_MODE_AUDIT_INCOMING= 7 &BMTM_MODE_AUDIT_OUTCOMING=8 &BMTM_MODE_ALL_WARNINGS=9 
        /// </summary>
        [OperationContract]
        void SetReceivedStages(int[] vaStagesList, int inMode);

        [OperationContract]
        TableResult GetUnreceivedLettersQuant(int inChannel);

        [OperationContract]
        TableResult GetIncomingTasksWarnings(int inMode);

        /// <summary>
        /// Takes no arguments, unlike the incoming and process warning lists, which take inMode.
        /// </summary>
        [OperationContract]
        TableResult GetOutcomingTasksWarnings();

        [OperationContract]
        TableResult GetBProcessesWarnings(int inMode);
    }
}
