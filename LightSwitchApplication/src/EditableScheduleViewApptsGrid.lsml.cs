namespace LightSwitchApplication
{
    using System;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Presentation;
    using Microsoft.LightSwitch.Presentation.Extensions;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.ScheduleView;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class EditableScheduleViewApptsGrid : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableScheduleViewApptsGrid, EditableScheduleViewApptsGrid.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private EditableScheduleViewApptsGrid() : 
                base("LightSwitchApplication:EditableScheduleViewApptsGrid")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid,DetailsClass>.Initialize(this);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EditableScheduleViewApptsGrid CreateInstance()
        {
            return new EditableScheduleViewApptsGrid();
        }

        private LightSwitchApplication.Application Application
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public System.DateTime dateStart
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.GetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.dateStart);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.SetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.dateStart, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public System.DateTime dateEnd
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.GetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.dateEnd);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.SetValue<System.DateTime>(this, DetailsClass.PropertySetProperties.dateEnd, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.ScheduleViewAppt> LoadOnDemmandQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.GetValue<LightSwitchApplication.ScheduleViewAppt>(this, DetailsClass.PropertySetProperties.LoadOnDemmandQuery);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.GetValue<LightSwitchApplication.ScheduleViewAppt>(this, DetailsClass.PropertySetProperties.ScheduleViewAppts);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EditableScheduleViewApptsGrid_Created()
        {
            var svControl = this.FindControl("SVControl");
            svControl.ControlAvailable += svControl_ControlAvailable;

        }

        private RadScheduleViewControl rsvc;
        private void svControl_ControlAvailable(object sender, ControlAvailableEventArgs e)
        {
            rsvc = e.Control as RadScheduleViewControl;
            rsvc.xScheduleView.VisibleRangeChanged += xScheduleView_VisibleRangeChanged;
            xScheduleView_VisibleRangeChanged(rsvc.xScheduleView, null);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void LoadOnDemmandQuery_Loaded(bool succeeded)
        {
            if (succeeded)
            {
                rsvc.GetLSAppointments(LoadOnDemmandQuery.ToList());
            }
        }

        private void xScheduleView_VisibleRangeChanged(object sender, EventArgs e)
        {
            var visibleRange = ((RadScheduleView)sender).VisibleRange;
            this.dateStart = visibleRange.Start;
            this.dateEnd = visibleRange.End;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid, DetailsClass>.Entry __EditableScheduleViewApptsGridEntry;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data _dateStart;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data _dateEnd;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data _LoadOnDemmandQuery;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data _ScheduleViewAppts;

            static DetailsClass()
            {
                __EditableScheduleViewApptsGridEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid,DetailsClass>.Entry(__EditableScheduleViewApptsGrid_InvokeInitializeDataWorkspace, __EditableScheduleViewApptsGrid_InvokeSavingEvent, __EditableScheduleViewApptsGrid_InvokeSavedEvent, __EditableScheduleViewApptsGrid_InvokeClosingEvent, __EditableScheduleViewApptsGrid_InvokeCreated, __EditableScheduleViewApptsGrid_InvokeActivated, __EditableScheduleViewApptsGrid_InvokeSaveErrorEvent);
                var dateStart = LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass.PropertySetProperties.dateStart;
            }

            private static void __EditableScheduleViewApptsGrid_InvokeInitializeDataWorkspace(EditableScheduleViewApptsGrid s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EditableScheduleViewApptsGrid_InvokeSavingEvent(EditableScheduleViewApptsGrid s)
            {
                bool result = false;
                return result;
            }

            private static void __EditableScheduleViewApptsGrid_InvokeSavedEvent(EditableScheduleViewApptsGrid s)
            {
            }

            private static bool __EditableScheduleViewApptsGrid_InvokeClosingEvent(EditableScheduleViewApptsGrid s)
            {
                bool result = false;
                return result;
            }

            private static void __EditableScheduleViewApptsGrid_InvokeCreated(EditableScheduleViewApptsGrid s)
            {
                s.EditableScheduleViewApptsGrid_Created();
            }

            private static void __EditableScheduleViewApptsGrid_InvokeActivated(EditableScheduleViewApptsGrid s)
            {
            }

            private static bool __EditableScheduleViewApptsGrid_InvokeSaveErrorEvent(EditableScheduleViewApptsGrid s, System.Exception ex)
            {
                bool result = false;
                return result;
            }

            public DetailsClass() : 
                    base()
            {
            }

            public DetailsClass.PropertySet Properties
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Properties;
                }
            }

            public new DetailsClass.CommandSet Commands
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Commands;
                }
            }

            public new DetailsClass.MethodSet Methods
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Methods;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private Microsoft.LightSwitch.IDataServiceQueryable LoadOnDemmandQueryQuery(System.Nullable<System.DateTime> dateEnd, System.Nullable<System.DateTime> dateStart)
            {
                return base.Screen.DataWorkspace.ApplicationData.LoadOnDemmandQuery(dateEnd, dateStart);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            private Microsoft.LightSwitch.IDataServiceQueryable ScheduleViewApptsQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.ScheduleViewAppts;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableScheduleViewApptsGrid, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, System.DateTime> dateStart
                {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, System.DateTime>)(this.GetItem(LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass.PropertySetProperties.dateStart));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, System.DateTime> dateEnd
                {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, System.DateTime>)(this.GetItem(LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass.PropertySetProperties.dateEnd));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, LightSwitchApplication.ScheduleViewAppt> LoadOnDemmandQuery
                {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, LightSwitchApplication.ScheduleViewAppt>)(this.GetItem(LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass.PropertySetProperties.LoadOnDemmandQuery));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
                {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid, LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass, LightSwitchApplication.ScheduleViewAppt>)(this.GetItem(LightSwitchApplication.EditableScheduleViewApptsGrid.DetailsClass.PropertySetProperties.ScheduleViewAppts));
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableScheduleViewApptsGrid, DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableScheduleViewApptsGrid, DetailsClass>
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                private static void _dateStart_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._dateStart, sf);
                }

                private static void _dateStart_Validate(EditableScheduleViewApptsGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static void _dateStart_OnValueChanged(EditableScheduleViewApptsGrid s)
                {
                }

                private static void _dateEnd_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._dateEnd, sf);
                }

                private static void _dateEnd_Validate(EditableScheduleViewApptsGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static void _dateEnd_OnValueChanged(EditableScheduleViewApptsGrid s)
                {
                }

                private static void _LoadOnDemmandQuery_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._LoadOnDemmandQuery, sf);
                }

                private static void _LoadOnDemmandQuery_Validate(EditableScheduleViewApptsGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _LoadOnDemmandQuery_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.LoadOnDemmandQueryQuery(((System.Nullable<System.DateTime>)(args[0])), ((System.Nullable<System.DateTime>)(args[1])));
                }

                private static void _LoadOnDemmandQuery_SelectionChanged(EditableScheduleViewApptsGrid s)
                {
                }

                private static void _LoadOnDemmandQuery_OnCollectionChanged(EditableScheduleViewApptsGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _LoadOnDemmandQuery_OnLoaded(EditableScheduleViewApptsGrid s, bool succeeded)
                {
                    s.LoadOnDemmandQuery_Loaded(succeeded);
                }

                private static void _ScheduleViewAppts_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ScheduleViewAppts, sf);
                }

                private static void _ScheduleViewAppts_Validate(EditableScheduleViewApptsGrid s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _ScheduleViewAppts_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.ScheduleViewApptsQuery();
                }

                private static void _ScheduleViewAppts_SelectionChanged(EditableScheduleViewApptsGrid s)
                {
                }

                private static void _ScheduleViewAppts_OnCollectionChanged(EditableScheduleViewApptsGrid s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _ScheduleViewAppts_OnLoaded(EditableScheduleViewApptsGrid s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Entry dateStart = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Entry("dateStart", false, new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data>(_dateStart_Stub), _dateStart_Validate, _dateStart_OnValueChanged);

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Entry dateEnd = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Entry("dateEnd", false, new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EditableScheduleViewApptsGrid, DetailsClass, System.DateTime>.Data>(_dateEnd_Stub), _dateEnd_Validate, _dateEnd_OnValueChanged);

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry LoadOnDemmandQuery = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry("LoadOnDemmandQuery", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data>(_LoadOnDemmandQuery_Stub), _LoadOnDemmandQuery_Validate, _LoadOnDemmandQuery_CreateQuery, _LoadOnDemmandQuery_SelectionChanged, _LoadOnDemmandQuery_OnCollectionChanged, _LoadOnDemmandQuery_OnLoaded);

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry ScheduleViewAppts = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry("ScheduleViewAppts", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data>(_ScheduleViewAppts_Stub), _ScheduleViewAppts_Validate, _ScheduleViewAppts_CreateQuery, _ScheduleViewAppts_SelectionChanged, _ScheduleViewAppts_OnCollectionChanged, _ScheduleViewAppts_OnLoaded);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
