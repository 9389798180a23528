namespace LightSwitchApplication
{
    /// <summary>The grid screen: every stored ScheduleViewAppts record, editable, stored on Save.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed partial class EditableScheduleViewApptsGrid1 : Microsoft.LightSwitch.Framework.Client.ScreenObject<EditableScheduleViewApptsGrid1, EditableScheduleViewApptsGrid1.DetailsClass>
    {
        private EditableScheduleViewApptsGrid1() :
                base("LightSwitchApplication:EditableScheduleViewApptsGrid1")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid1, DetailsClass>.Initialize(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EditableScheduleViewApptsGrid1 CreateInstance()
        {
            return new EditableScheduleViewApptsGrid1();
        }

        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }

        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid1, DetailsClass>.GetValue<LightSwitchApplication.ScheduleViewAppt>(this, DetailsClass.PropertySetProperties.ScheduleViewAppts);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid1, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid1, DetailsClass>.Entry __EditableScheduleViewApptsGrid1Entry;

            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid1, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data _ScheduleViewAppts;

            static DetailsClass()
            {
                __EditableScheduleViewApptsGrid1Entry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EditableScheduleViewApptsGrid1, DetailsClass>.Entry(__EditableScheduleViewApptsGrid1_InvokeInitializeDataWorkspace, __EditableScheduleViewApptsGrid1_InvokeSavingEvent, __EditableScheduleViewApptsGrid1_InvokeSavedEvent, __EditableScheduleViewApptsGrid1_InvokeClosingEvent, __EditableScheduleViewApptsGrid1_InvokeCreated, __EditableScheduleViewApptsGrid1_InvokeActivated, __EditableScheduleViewApptsGrid1_InvokeSaveErrorEvent);
                var scheduleViewAppts = LightSwitchApplication.EditableScheduleViewApptsGrid1.DetailsClass.PropertySetProperties.ScheduleViewAppts;
            }

            private static void __EditableScheduleViewApptsGrid1_InvokeInitializeDataWorkspace(EditableScheduleViewApptsGrid1 s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EditableScheduleViewApptsGrid1_InvokeSavingEvent(EditableScheduleViewApptsGrid1 s)
            {
                return false;
            }

            private static void __EditableScheduleViewApptsGrid1_InvokeSavedEvent(EditableScheduleViewApptsGrid1 s)
            {
            }

            private static bool __EditableScheduleViewApptsGrid1_InvokeClosingEvent(EditableScheduleViewApptsGrid1 s)
            {
                return false;
            }

            private static void __EditableScheduleViewApptsGrid1_InvokeCreated(EditableScheduleViewApptsGrid1 s)
            {
            }

            private static void __EditableScheduleViewApptsGrid1_InvokeActivated(EditableScheduleViewApptsGrid1 s)
            {
            }

            private static bool __EditableScheduleViewApptsGrid1_InvokeSaveErrorEvent(EditableScheduleViewApptsGrid1 s, System.Exception ex)
            {
                return false;
            }

            public DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            private Microsoft.LightSwitch.IDataServiceQueryable ScheduleViewApptsQuery()
            {
                return base.Screen.DataWorkspace.ApplicationData.ScheduleViewAppts;
            }

            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EditableScheduleViewApptsGrid1, DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid1, LightSwitchApplication.EditableScheduleViewApptsGrid1.DetailsClass, LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<LightSwitchApplication.EditableScheduleViewApptsGrid1, LightSwitchApplication.EditableScheduleViewApptsGrid1.DetailsClass, LightSwitchApplication.ScheduleViewAppt>)(this.GetItem(LightSwitchApplication.EditableScheduleViewApptsGrid1.DetailsClass.PropertySetProperties.ScheduleViewAppts));
                    }
                }
            }

            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EditableScheduleViewApptsGrid1, DetailsClass>
            {
            }

            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EditableScheduleViewApptsGrid1, DetailsClass>
            {
            }

            internal sealed class PropertySetProperties
            {
                private static void _ScheduleViewAppts_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid1, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._ScheduleViewAppts, sf);
                }

                private static void _ScheduleViewAppts_Validate(EditableScheduleViewApptsGrid1 s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _ScheduleViewAppts_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.ScheduleViewApptsQuery();
                }

                private static void _ScheduleViewAppts_SelectionChanged(EditableScheduleViewApptsGrid1 s)
                {
                }

                private static void _ScheduleViewAppts_OnCollectionChanged(EditableScheduleViewApptsGrid1 s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _ScheduleViewAppts_OnLoaded(EditableScheduleViewApptsGrid1 s, bool succeeded)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid1, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry ScheduleViewAppts = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid1, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Entry("ScheduleViewAppts", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EditableScheduleViewApptsGrid1, DetailsClass, LightSwitchApplication.ScheduleViewAppt>.Data>(_ScheduleViewAppts_Stub), _ScheduleViewAppts_Validate, _ScheduleViewAppts_CreateQuery, _ScheduleViewAppts_SelectionChanged, _ScheduleViewAppts_OnCollectionChanged, _ScheduleViewAppts_OnLoaded);
            }
        }
    }
}
