// Stand-in for the Windows widget host: the widget objects it serves natively, in the slots that
// the projection's I...Methods give them.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Providers;
using WinRT;

namespace WidgetHost
{
    /// <summary>
    /// A pinned widget: its context, which the host serves as the native WidgetContext, and what
    /// it shows.
    /// </summary>
    public sealed class Widget : Widget.IWidgetContextVtable
    {
        internal Widget(string id, string definitionId, WidgetSize size, IWidgetProvider provider)
        {
            Id = id;
            DefinitionId = definitionId;
            Size = size;
            Provider = provider;
        }

        public string Id { get; }
        public string DefinitionId { get; }
        public WidgetSize Size { get; internal set; }
        public bool IsActive { get; internal set; }
        public string Template { get; internal set; } = "";
        public string Data { get; internal set; } = "";
        public string CustomState { get; internal set; } = "";
        public DateTimeOffset LastUpdateTime { get; internal set; }
        internal IWidgetProvider Provider { get; }

        internal IntPtr ContextPointer() => Served.Pointer(this, IWidgetContextVtable.IID);

        internal unsafe interface IWidgetContextVtable
        {
            static Guid IID => new(InterfaceIds.WidgetContextIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Id_0(IntPtr thisPtr, IntPtr* value) => Served.Call<Widget>(thisPtr, o => *value = MarshalString.FromManaged(o.Id));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_DefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<Widget>(thisPtr, o => *value = MarshalString.FromManaged(o.DefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Size_2(IntPtr thisPtr, int* value) => Served.Call<Widget>(thisPtr, o => *value = (int)o.Size);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_IsActive_3(IntPtr thisPtr, byte* value) => Served.Call<Widget>(thisPtr, o => *value = (byte)(o.IsActive ? 1 : 0));
        }
    }

    /// <summary>
    /// What GetWidgetInfo hands out: a widget's content as it was when asked, and its context.
    /// </summary>
    internal sealed class WidgetInfoObject : WidgetInfoObject.IWidgetInfoVtable
    {
        private readonly Widget _widget;
        private readonly string _data;
        private readonly string _customState;
        private readonly string _template;
        private readonly DateTimeOffset _lastUpdateTime;

        internal WidgetInfoObject(Widget widget)
        {
            _widget = widget;
            _data = widget.Data;
            _customState = widget.CustomState;
            _template = widget.Template;
            _lastUpdateTime = widget.LastUpdateTime;
        }

        internal unsafe interface IWidgetInfoVtable
        {
            static Guid IID => new(InterfaceIds.WidgetInfoIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Data_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetInfoObject>(thisPtr, o => *value = MarshalString.FromManaged(o._data));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomState_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetInfoObject>(thisPtr, o => *value = MarshalString.FromManaged(o._customState));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Template_2(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetInfoObject>(thisPtr, o => *value = MarshalString.FromManaged(o._template));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_LastUpdateTime_3(IntPtr thisPtr, long* value) => Served.Call<WidgetInfoObject>(thisPtr, o => *value = ABI.System.DateTimeOffset.FromManaged(o._lastUpdateTime));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_4(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetInfoObject>(thisPtr, o => *value = o._widget.ContextPointer());
        }
    }

    /// <summary>
    /// What an app builds with new WidgetUpdateRequestOptions(widgetId): a property it does not
    /// set reads as UnsetValue.
    /// </summary>
    internal sealed class WidgetUpdateRequestOptionsObject : WidgetUpdateRequestOptionsObject.IWidgetUpdateRequestOptionsVtable
    {
        /// <summary>
        /// The host's marker for a property never set; no widget shows it.
        /// </summary>
        internal const string UnsetValue = "{unset}";

        private readonly string _widgetId;
        private string _template = UnsetValue;
        private string _data = UnsetValue;
        private string _customState = UnsetValue;

        internal WidgetUpdateRequestOptionsObject(string widgetId) => _widgetId = widgetId;

        internal unsafe interface IWidgetUpdateRequestOptionsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetUpdateRequestOptionsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._widgetId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Template_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._template));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Template_2(IntPtr thisPtr, IntPtr value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => o._template = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Data_3(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._data));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Data_4(IntPtr thisPtr, IntPtr value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => o._data = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomState_5(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._customState));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_CustomState_6(IntPtr thisPtr, IntPtr value) => Served.Call<WidgetUpdateRequestOptionsObject>(thisPtr, o => o._customState = MarshalString.FromAbi(value));
        }
    }

    /// <summary>
    /// The activation factory of WidgetUpdateRequestOptions, with its factory and statics
    /// interfaces.
    /// </summary>
    internal sealed class WidgetUpdateRequestOptionsFactory : WidgetUpdateRequestOptionsFactory.IFactoryVtable, WidgetUpdateRequestOptionsFactory.IStaticsVtable
    {
        internal unsafe interface IFactoryVtable
        {
            static Guid IID => GuidGenerator.GetIID(typeof(ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsFactory));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr widgetId, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsFactory>(thisPtr, o => *value = Served.Pointer(new WidgetUpdateRequestOptionsObject(MarshalString.FromAbi(widgetId)), WidgetUpdateRequestOptionsObject.IWidgetUpdateRequestOptionsVtable.IID));
        }

        internal unsafe interface IStaticsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetUpdateRequestOptionsStaticsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_UnsetValue_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetUpdateRequestOptionsFactory>(thisPtr, o => *value = MarshalString.FromManaged(WidgetUpdateRequestOptionsObject.UnsetValue));
        }
    }

    /// <summary>
    /// The activation factory of WidgetManager: GetDefault gives the host's one manager.
    /// </summary>
    internal sealed class WidgetManagerFactory : WidgetManagerFactory.IStaticsVtable
    {
        private readonly IWidgetManager _manager;

        internal WidgetManagerFactory(IWidgetManager manager) => _manager = manager;

        internal unsafe interface IStaticsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetManagerStaticsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetDefault_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetManagerFactory>(thisPtr, o => *value = Served.Pointer(o._manager, typeof(IWidgetManager).GUID));
        }
    }

    /// <summary>
    /// The arguments of the host's calls to a widget provider. One class serves the five
    /// arguments interfaces; each call hands it out as the one it takes.
    /// </summary>
    internal sealed class WidgetEventArgs :
        WidgetEventArgs.IWidgetActionInvokedArgsVtable,
        WidgetEventArgs.IWidgetContextChangedArgsVtable,
        WidgetEventArgs.IWidgetCustomizationRequestedArgsVtable,
        WidgetEventArgs.IWidgetAnalyticsInfoReportedArgsVtable,
        WidgetEventArgs.IWidgetErrorInfoReportedArgsVtable
    {
        internal WidgetEventArgs(Widget widget) => Widget = widget;

        internal Widget Widget { get; }
        internal string Verb { get; init; }
        internal string Data { get; init; }
        internal string CustomState { get; init; }
        internal string Json { get; init; }

        internal unsafe interface IWidgetActionInvokedArgsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetActionInvokedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Verb_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Verb));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Data_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Data));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomState_2(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.CustomState));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_3(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = o.Widget.ContextPointer());
        }

        internal unsafe interface IWidgetContextChangedArgsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetContextChangedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = o.Widget.ContextPointer());
        }

        internal unsafe interface IWidgetCustomizationRequestedArgsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetCustomizationRequestedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomState_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.CustomState));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = o.Widget.ContextPointer());
        }

        internal unsafe interface IWidgetAnalyticsInfoReportedArgsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetAnalyticsInfoReportedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_AnalyticsJson_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Json));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = o.Widget.ContextPointer());
        }

        internal unsafe interface IWidgetErrorInfoReportedArgsVtable
        {
            static Guid IID => new(InterfaceIds.WidgetErrorInfoReportedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ErrorJson_0(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Json));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_WidgetContext_1(IntPtr thisPtr, IntPtr* value) => Served.Call<WidgetEventArgs>(thisPtr, o => *value = o.Widget.ContextPointer());
        }
    }
}
