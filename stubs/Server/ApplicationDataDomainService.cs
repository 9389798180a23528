// Stand-in for the application's server: the ApplicationData domain service that
// LightSwitchApplication-Implementation-ApplicationDataDomainService.svc names, over an in-memory
// table that every client in the process shares. Rows go out and come in as copies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace LightSwitchApplication.Implementation
{
    public class ApplicationDataDomainService : ApplicationData.IApplicationDataContract
    {
        private static readonly List<ScheduleViewAppt> Table = new List<ScheduleViewAppt>();
        private static int lastId;

        public IAsyncResult BeginScheduleViewAppts_Single(string frameworkOperators, int? Id, AsyncCallback callback, object asyncState)
        {
            return Begin(() => Result(Query(r => r.Id == Id).Single()), callback, asyncState);
        }

        public QueryResult<ScheduleViewAppt> EndScheduleViewAppts_Single(IAsyncResult result)
        {
            return End<QueryResult<ScheduleViewAppt>>(result);
        }

        public IAsyncResult BeginScheduleViewAppts_SingleOrDefault(string frameworkOperators, int? Id, AsyncCallback callback, object asyncState)
        {
            return Begin(() => Result(Query(r => r.Id == Id).SingleOrDefault()), callback, asyncState);
        }

        public QueryResult<ScheduleViewAppt> EndScheduleViewAppts_SingleOrDefault(IAsyncResult result)
        {
            return End<QueryResult<ScheduleViewAppt>>(result);
        }

        public IAsyncResult BeginScheduleViewAppts_All(string frameworkOperators, AsyncCallback callback, object asyncState)
        {
            return Begin(() => Result(Query(r => true)), callback, asyncState);
        }

        public QueryResult<ScheduleViewAppt> EndScheduleViewAppts_All(IAsyncResult result)
        {
            return End<QueryResult<ScheduleViewAppt>>(result);
        }

        /// <summary>
        /// The appointments that overlap the range, and the recurring ones that start before its end;
        /// a missing bound leaves that side open.
        /// </summary>
        public IAsyncResult BeginLoadOnDemmandQuery(string frameworkOperators, DateTime? dateEnd, DateTime? dateStart, AsyncCallback callback, object asyncState)
        {
            return Begin(() => Result(Query(r => (dateEnd == null || r.StartDate < dateEnd) && (r.RecurrenceRule != null || dateStart == null || r.EndDate > dateStart))), callback, asyncState);
        }

        public QueryResult<ScheduleViewAppt> EndLoadOnDemmandQuery(IAsyncResult result)
        {
            return End<QueryResult<ScheduleViewAppt>>(result);
        }

        /// <summary>
        /// Inserts (with the next Id never given before), updates and deletes by Id, all or nothing: a change to an Id
        /// that is not stored is a fault. Gives back the stored rows.
        /// </summary>
        public IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState)
        {
            return Begin(() =>
            {
                lock (Table)
                {
                    var entries = changeSet.Select(e => new ChangeSetEntry { Id = e.Id, Operation = e.Operation, Entity = Copy((ScheduleViewAppt)e.Entity) }).ToList();
                    var missing = entries.FirstOrDefault(e => e.Operation != EntityOperationType.Insert && Table.All(r => r.Id != ((ScheduleViewAppt)e.Entity).Id));
                    if (missing != null)
                    {
                        throw new FaultException<DomainServiceFault>(
                            new DomainServiceFault { ErrorMessage = "ScheduleViewAppt " + ((ScheduleViewAppt)missing.Entity).Id + " is not stored." },
                            "ScheduleViewAppt " + ((ScheduleViewAppt)missing.Entity).Id + " is not stored.");
                    }
                    foreach (var entry in entries)
                    {
                        var row = (ScheduleViewAppt)entry.Entity;
                        switch (entry.Operation)
                        {
                            case EntityOperationType.Insert:
                                row.Id = ++lastId;
                                Table.Add(row);
                                break;
                            case EntityOperationType.Update:
                                Table[Table.FindIndex(r => r.Id == row.Id)] = row;
                                break;
                            default:
                                Table.RemoveAll(r => r.Id == row.Id);
                                break;
                        }
                        entry.Entity = Copy(row);
                    }
                    return (IEnumerable<ChangeSetEntry>)entries;
                }
            }, callback, asyncState);
        }

        public IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result)
        {
            return End<IEnumerable<ChangeSetEntry>>(result);
        }

        /// <summary>The model sets no permissions: every entity set takes every operation.</summary>
        public IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, AsyncCallback callback, object asyncState)
        {
            return Begin(() => (int)EntitySetOperations.All, callback, asyncState);
        }

        public int End__GetEntitySetCanInformation(IAsyncResult result)
        {
            return End<int>(result);
        }

        public IAsyncResult Begin__CanExecuteOperation(string operationName, AsyncCallback callback, object asyncState)
        {
            return Begin(() => true, callback, asyncState);
        }

        public bool End__CanExecuteOperation(IAsyncResult result)
        {
            return End<bool>(result);
        }

        private static List<ScheduleViewAppt> Query(Func<ScheduleViewAppt, bool> predicate)
        {
            lock (Table)
            {
                return Table.Where(predicate).Select(Copy).ToList();
            }
        }

        private static QueryResult<ScheduleViewAppt> Result(IEnumerable<ScheduleViewAppt> rows)
        {
            return new QueryResult<ScheduleViewAppt> { RootResults = rows };
        }

        private static QueryResult<ScheduleViewAppt> Result(ScheduleViewAppt row)
        {
            return Result(row == null ? new ScheduleViewAppt[0] : new[] { row });
        }

        /// <summary>A row as it crosses the wire: serialized and read back.</summary>
        private static ScheduleViewAppt Copy(ScheduleViewAppt row)
        {
            var serializer = new DataContractSerializer(typeof(ScheduleViewAppt));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, row);
            stream.Position = 0;
            return (ScheduleViewAppt)serializer.ReadObject(stream);
        }

        /// <summary>Runs the operation now and hands its result, or its fault, to End.</summary>
        private static IAsyncResult Begin<T>(Func<T> operation, AsyncCallback callback, object asyncState)
        {
            var completion = new System.Threading.Tasks.TaskCompletionSource<T>(asyncState);
            try
            {
                completion.SetResult(operation());
            }
            catch (Exception e)
            {
                completion.SetException(e);
            }
            // A WCF client's Begin call returns before the reply arrives and calls back later.
            // Here the callback runs, with the task already complete, before Begin returns.
            callback?.Invoke(completion.Task);
            return completion.Task;
        }

        private static T End<T>(IAsyncResult result)
        {
            return ((System.Threading.Tasks.Task<T>)result).GetAwaiter().GetResult();
        }
    }
}
