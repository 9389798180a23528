using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;

namespace LightSwitchApplication.Implementation
{
    #region WCF Context: ApplicationData
    /// <summary>
    /// Represents the ApplicationData WCF Domain Service client
    /// </summary>
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {
        public ApplicationData(Microsoft.LightSwitch.IDataService dataService)
            : base(dataService, Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext.CreateWcfDomainClient<ApplicationData.IApplicationDataContract>(new Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", UriKind.Relative)))
        {
        }

        public EntitySet<ScheduleViewAppt> ScheduleViewApptEntityList
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ScheduleViewAppt>();
            }
        }

        protected override EntityContainer CreateEntityContainer()
        {
            return new ApplicationDataEntityContainer();
        }

        protected override Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.ScheduleViewAppt))
            {
                return new ScheduleViewAppt();
            }
            return null;
        }

        /// <summary>
        /// The EntityContainer for the WCF DomainContext
        /// </summary>
        internal sealed class ApplicationDataEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the ApplicationDataEntityContainer EntityContainer
            /// </summary>
            public ApplicationDataEntityContainer() : 
                    base()
            {
                this.CreateEntitySet<ScheduleViewAppt>(EntitySetOperations.All);
            }
        }

        [ServiceContract()]
        public interface IApplicationDataContract
        {
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_SingleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_Single", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_SingleResponse")]
            IAsyncResult BeginScheduleViewAppts_Single(string frameworkOperators, int? Id, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleViewAppt> EndScheduleViewAppts_Single(IAsyncResult result);

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_SingleOrDefaultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_SingleOrDefault", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_SingleOrDefaultResponse")]
            IAsyncResult BeginScheduleViewAppts_SingleOrDefault(string frameworkOperators, int? Id, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleViewAppt> EndScheduleViewAppts_SingleOrDefault(IAsyncResult result);

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_AllDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_All", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/ScheduleViewAppts_AllResponse")]
            IAsyncResult BeginScheduleViewAppts_All(string frameworkOperators, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleViewAppt> EndScheduleViewAppts_All(IAsyncResult result);

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/LoadOnDemmandQueryDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/LoadOnDemmandQuery", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/LoadOnDemmandQueryResponse")]
            IAsyncResult BeginLoadOnDemmandQuery(string frameworkOperators, DateTime? dateEnd, DateTime? dateStart, AsyncCallback callback, object asyncState);

            QueryResult<ScheduleViewAppt> EndLoadOnDemmandQuery(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationResponse")]
            IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, AsyncCallback callback, object asyncState);

            int End__GetEntitySetCanInformation(IAsyncResult result);

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction = "http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            IAsyncResult Begin__CanExecuteOperation(string operationName, AsyncCallback callback, object asyncState);

            bool End__CanExecuteOperation(IAsyncResult result);
        }
    }
    #endregion WCF Context: ApplicationData
}
