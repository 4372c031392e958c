// Stand-in for what the runtime does on Windows and does not do here: COM activation of the
// control, and the event provider that ComEventInterface names. Not part of the library.
using System;
using System.Runtime.InteropServices;

namespace WITDrawLib50.StandIn
{
    public static class StandInHost
    {
        /// <summary>Creates the control as the project's WitDrawCtrl50 wrapper over the stand-in.</summary>
        public static WitDrawCtrl50 Create(StandInControl control) => (WitDrawCtrl50)Wrap(control);

        /// <summary>
        /// Hands out the events of a control as the runtime does: the provider type that
        /// ComEventInterface on _IWitDrawCtrlEvents_Event names, with the control as container.
        /// </summary>
        public static _IWitDrawCtrlEvents_Event Events(object container)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IWitDrawCtrlEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_IWitDrawCtrlEvents_Event)Activator.CreateInstance(attribute.EventProvider, container);
        }

        /// <summary>A COM wrapper of the project's class over a managed object's IUnknown.</summary>
        internal static object Wrap(object target)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(target);
            try
            {
                return Marshal.GetTypedObjectForIUnknown(unknown, typeof(WitDrawCtrl50Class));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
