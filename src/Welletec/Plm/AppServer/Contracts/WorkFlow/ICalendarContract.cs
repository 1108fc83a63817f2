/*
 * Declares a WCF contract for calendars: creating one for a user, reading, updating and deleting
 * it, managing exception days and reading its log; every member is an OperationContract.
 */
using System.ServiceModel;


namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface ICalendarContract
    {
        [OperationContract]
        TableResult GetInfoAboutCalendar(int inIdCalendar);

        [OperationContract]
        object CreateCalendar(int inIdUser);

        /// <summary>
        /// inWeekTable is an sbyte, so it carries eight bits.
        /// </summary>
        [OperationContract]
        void UpdateCalendar(int inIdCalendar, sbyte inWeekTable, bool boUseBase);

        [OperationContract]
        object GetUserCalendar(int inIdUser);

        [OperationContract]
        void DeleteCalendar(int inIdCalendar);

        [OperationContract]
        TableResult GetExceptionList(int inIdCalendar);

        /// <summary>
        /// Takes the date as separate day, month and year ints; UpdExceptionDay then addresses the
        /// entry by its own identifier.
        /// </summary>
        [OperationContract]
        object InsExceptionDay(int inIdCalendar, int inDay, int inMonth, int inYear, 
            int inIsWorking);

        [OperationContract]
        void UpdExceptionDay(int inIdException, int inIsWorking, int inYear);

        [OperationContract]
        void DeleteExceptionDay(int inIdException);

        [OperationContract]
        TableResult GetCalendarLog(int inIdCalendar);

        [OperationContract]
        TableResult GetPersonalCalendars();
    }
}
