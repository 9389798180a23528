/*
 * Defines the client application object that opens two screens, EditableScheduleViewApptsGrid and
 * EditableScheduleViewApptsGrid1, through the LightSwitch details framework. Each public Show
 * method hands its method entry to the details object's InvokeMethod, and the matching
 * InvokeMethod delegate in MethodSetProperties calls ShowScreen with a namespace-qualified screen
 * name and a factory lambda. Commands reach the same place: each command entry builds its
 * executable object by asking the method of the same name for an invocation. Per-instance state
 * for the two methods and two commands lives in four Data fields on DetailsClass, which static
 * stub delegates pass to framework callbacks by reference.
 */
using System;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Client;

namespace LightSwitchApplication
{
  /// <summary>
  /// The three generic arguments tie this application type to its own DetailsClass and to the
  /// DataWorkspace, so the base class can expose them with these exact types instead of base types.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
  public sealed class Application : Microsoft.LightSwitch.Framework.Client.ClientApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.DataWorkspace>
  {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) : 
        base(applicationDefinition)
    {
      // Passes this instance to the details framework's Initialize during construction, before
      // anything can read this.Details, which both Show methods below depend on.
      Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, DetailsClass>.Initialize(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static new Application Current
    {
      get
      {
        // The base Current is cast to Application, so a null base value comes back as null and a
        // current application of another type throws InvalidCastException; the new modifier hides
        // the base property so callers get the typed result.
        return ((Application)(ClientApplication<Application, DetailsClass>.Current));
      }
    }

    /// <summary>
    /// Casts Details to IClientApplicationDetails to reach InvokeMethod, passing the method entry
    /// from Methods; that entry was built with _ShowEditableScheduleViewApptsGrid_InvokeMethod, so
    /// the call ends in ShowScreen for the first grid screen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
#line hidden
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public void ShowEditableScheduleViewApptsGrid()
    {
      ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowEditableScheduleViewApptsGrid);
    }
    
    /// <summary>
    /// Same path as the method above, but the entry it passes leads to
    /// _ShowEditableScheduleViewApptsGrid1_InvokeMethod and so to the second grid screen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
#line hidden
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public void ShowEditableScheduleViewApptsGrid1()
    {
      ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(this.Details.Methods.ShowEditableScheduleViewApptsGrid1);
    }
    
    /// <summary>
    /// Holds the per-application details: the typed property, command and method sets plus the
    /// backing Data for each method and command, all bound through the generic arguments of the
    /// base details class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public new sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.Application.DetailsClass.PropertySet, LightSwitchApplication.Application.DetailsClass.CommandSet, LightSwitchApplication.Application.DetailsClass.MethodSet>
    {
      
      /// <summary>
      /// Static entry that hands the framework two application hooks, one for initialization and
      /// one for login; both handlers are empty here, so neither event does anything for this
      /// application.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      private static readonly ApplicationDetails<Application, DetailsClass>.Entry __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(new Action<Application> (__Application_Initialized), new Action<Application> (__Application_LoggedIn));
      
      /// <summary>
      /// Backing state for the first grid's method; the framework never touches it by name, only
      /// through the ref passed by _ShowEditableScheduleViewApptsGrid_Stub in MethodSetProperties.
      /// </summary>
      private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableScheduleViewApptsGridMethod;
      
      /// <summary>
      /// Backing state for the second grid's method, reached only through
      /// _ShowEditableScheduleViewApptsGrid1_Stub.
      /// </summary>
      private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableScheduleViewApptsGrid1Method;
      
      /// <summary>
      /// Backing state for the first grid's command, reached only through the command stub of the
      /// same name in CommandSetProperties.
      /// </summary>
      private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableScheduleViewApptsGridCommand;
      
      /// <summary>
      /// Backing state for the second grid's command, reached only through
      /// _ShowEditableScheduleViewApptsGrid1_Stub in CommandSetProperties.
      /// </summary>
      private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowEditableScheduleViewApptsGrid1Command;
      
      /// <summary>
      /// Reading a static field of CommandSetProperties and of MethodSetProperties makes the
      /// runtime run those classes' static field initializers when DetailsClass is first used;
      /// since all static fields of a class initialize together, the two entries ending in 1 are
      /// created as well even though only the first entry of each class is read.
      /// </summary>
      static DetailsClass()
      {
        ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry commandEntry1 = LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableScheduleViewApptsGrid;
        ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry methodEntry1 = LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableScheduleViewApptsGrid;
      }
      
      private static void __Application_Initialized(Application a)
      {
      }
      
      private static void __Application_LoggedIn(Application a)
      {
      }
      
      #region Constructor
      /// <summary>
      /// Parameterless constructor with no setup of its own; the Data fields start at their
      /// defaults until a stub callback fills them.
      /// </summary>
      public DetailsClass()
      {
      }
      #endregion
      
      #region Accessors
      /// <summary>
      /// Hides the base property only to give it the PropertySet type; base.Properties is already
      /// typed by the generic argument, so no cast is needed.
      /// </summary>
      public new DetailsClass.PropertySet Properties
      {
        get
        {
          return base.Properties;
        }
      }
      
      /// <summary>
      /// Typed view of the command set, giving callers the two named command properties below.
      /// </summary>
      public new DetailsClass.CommandSet Commands
      {
        get
        {
          return base.Commands;
        }
      }
      
      /// <summary>
      /// Typed view of the method set; the Show methods on Application read their entries through
      /// here.
      /// </summary>
      public new DetailsClass.MethodSet Methods
      {
        get
        {
          return base.Methods;
        }
      }
      #endregion
      
      #region ScreenSupport
      /// <summary>
      /// Maps an unqualified screen name to a new screen instance, matching with ordinal,
      /// case-sensitive string comparison; for example "EditableScheduleViewApptsGrid1" yields
      /// EditableScheduleViewApptsGrid1.CreateInstance(), while any other name, including one with
      /// different casing, goes to the base implementation with its args. For the two known names
      /// args is not passed on.
      /// </summary>
      protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
      {
        switch (screenName)
        {
          case "EditableScheduleViewApptsGrid":
            return EditableScheduleViewApptsGrid.CreateInstance();
          case "EditableScheduleViewApptsGrid1":
            return EditableScheduleViewApptsGrid1.CreateInstance();
          default:
            return base.CreateScreen(screenName, args);
        }
      }

      /// <summary>
      /// Declares no members beyond its constructor, so this application exposes no
      /// application-level properties through Properties.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      public new sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
      {
        
        public PropertySet()
        {
        }
      }
      #endregion
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      public new sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
      {
        
        /// <summary>
        /// Looks the command up by its static entry through GetItem and casts the result to the
        /// concrete command type; the entry is the key, so the property name and entry must stay
        /// paired.
        /// </summary>
        public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableScheduleViewApptsGrid
        {
          get
          {
            return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(this.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableScheduleViewApptsGrid)));
          }
        }
        
        public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableScheduleViewApptsGrid1
        {
          get
          {
            return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(this.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEditableScheduleViewApptsGrid1)));
          }
        }
        
        public CommandSet()
        {
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      public new sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
      {
        
        /// <summary>
        /// Looks the method up by its static entry through GetItem; the Show method on Application
        /// passes this object to InvokeMethod.
        /// </summary>
        public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableScheduleViewApptsGrid
        {
          get
          {
            return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(this.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableScheduleViewApptsGrid)));
          }
        }
        
        /// <summary>
        /// Same lookup for the second grid's method, keyed by the entry ending in 1.
        /// </summary>
        public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowEditableScheduleViewApptsGrid1
        {
          get
          {
            return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(this.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEditableScheduleViewApptsGrid1)));
          }
        }
        
        public MethodSet()
        {
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      internal sealed class PropertySetProperties
      {
        
        public PropertySetProperties()
        {
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      internal sealed class CommandSetProperties
      {
        
        /// <summary>
        /// Command entry made of the command name, a stub that exposes its Data field, and a
        /// factory that builds the executable run when the command fires.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableScheduleViewApptsGrid = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, DetailsClass>.Entry("ShowEditableScheduleViewApptsGrid", _ShowEditableScheduleViewApptsGrid_Stub, _ShowEditableScheduleViewApptsGrid_CreateExecutableObject);
        
        /// <summary>
        /// Entry for the second grid's command, built the same way with its own name, stub and
        /// factory.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableScheduleViewApptsGrid1 = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, DetailsClass>.Entry("ShowEditableScheduleViewApptsGrid1", _ShowEditableScheduleViewApptsGrid1_Stub, _ShowEditableScheduleViewApptsGrid1_CreateExecutableObject);
        
        /// <summary>
        /// Passes the command's Data field to the framework callback by ref, so the callback works
        /// on the field stored in this DetailsClass instance rather than on a copy.
        /// </summary>
        private static void _ShowEditableScheduleViewApptsGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, DetailsClass d, global::System.Object sf)
        {
          c(d, ref d._ShowEditableScheduleViewApptsGridCommand, sf);
        }
        
        private static Microsoft.LightSwitch.IExecutable _ShowEditableScheduleViewApptsGrid_CreateExecutableObject(DetailsClass d)
        {
          // Running the command creates an invocation of the method of the same name, so the
          // command and the Show method on Application both end in the same InvokeMethod delegate.
          return d.Methods.ShowEditableScheduleViewApptsGrid.CreateInvocation();
        }
        
        private static void _ShowEditableScheduleViewApptsGrid1_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, DetailsClass d, global::System.Object sf)
        {
          c(d, ref d._ShowEditableScheduleViewApptsGrid1Command, sf);
        }
        
        private static Microsoft.LightSwitch.IExecutable _ShowEditableScheduleViewApptsGrid1_CreateExecutableObject(DetailsClass d)
        {
          // Same redirection for the second grid: the command's executable is an invocation of the
          // second grid's method.
          return d.Methods.ShowEditableScheduleViewApptsGrid1.CreateInvocation();
        }
        
        public CommandSetProperties()
        {
        }
      }
      
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      internal sealed class MethodSetProperties
      {
        
        /// <summary>
        /// Method entry made of the method name, a stub for its Data field, a CanInvoke check and
        /// the InvokeMethod delegate that does the work.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableScheduleViewApptsGrid = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, DetailsClass>.Entry("ShowEditableScheduleViewApptsGrid", _ShowEditableScheduleViewApptsGrid_Stub, _ShowEditableScheduleViewApptsGrid_CanInvoke, _ShowEditableScheduleViewApptsGrid_InvokeMethod);
        
        /// <summary>
        /// Passes the method's Data field by ref to the framework callback, like the command stubs
        /// do for their fields.
        /// </summary>
        private static void _ShowEditableScheduleViewApptsGrid_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, DetailsClass d, global::System.Object sf)
        {
          c(d, ref d._ShowEditableScheduleViewApptsGridMethod, sf);
        }
        
        /// <summary>
        /// Returns null for every args value and ignores the incoming ex, so no exception is ever
        /// reported and nothing here blocks the invocation.
        /// </summary>
        private static global::System.Exception _ShowEditableScheduleViewApptsGrid_CanInvoke(DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Object> args, global::System.Exception ex)
        {
          return null;
        }
        
        private static void _ShowEditableScheduleViewApptsGrid_InvokeMethod(DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Object> args)
        {
          // Opens the first grid screen by its namespace-qualified name, passing a lambda so the
          // screen instance is created only when ShowScreen calls it, and forwards the invocation
          // args unchanged.
          d.ShowScreen("LightSwitchApplication:EditableScheduleViewApptsGrid", () => EditableScheduleViewApptsGrid.CreateInstance(), args);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowEditableScheduleViewApptsGrid1 = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, DetailsClass>.Entry("ShowEditableScheduleViewApptsGrid1", _ShowEditableScheduleViewApptsGrid1_Stub, _ShowEditableScheduleViewApptsGrid1_CanInvoke, _ShowEditableScheduleViewApptsGrid1_InvokeMethod);

        private static void _ShowEditableScheduleViewApptsGrid1_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Application.DetailsClass, Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data> c, DetailsClass d, global::System.Object sf)
        {
          c(d, ref d._ShowEditableScheduleViewApptsGrid1Method, sf);
        }
        
        /// <summary>
        /// Like the first grid's check, this always returns null and never blocks the invocation.
        /// </summary>
        private static global::System.Exception _ShowEditableScheduleViewApptsGrid1_CanInvoke(DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Object> args, global::System.Exception ex)
        {
          return null;
        }
        
        private static void _ShowEditableScheduleViewApptsGrid1_InvokeMethod(DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Object> args)
        {
          // Opens the second grid screen by its qualified name; CreateScreen uses the same name
          // without the namespace prefix.
          d.ShowScreen("LightSwitchApplication:EditableScheduleViewApptsGrid1", () => EditableScheduleViewApptsGrid1.CreateInstance(), args);
        }
        
        public MethodSetProperties()
        {
        }
      }
    }
  }
}
