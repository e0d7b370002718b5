using System;

using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace CtrlCloneTst
{
    /// <summary>
    /// Copies a control to the clipboard as a CBFormCtrl and builds a new control from it.
    /// </summary>
    public static class ControlFactory
    {
        /// <summary>
        /// Puts the control's type name and serializable property values on the clipboard under
        /// CBFormCtrl.Format.
        /// </summary>
        public static void CopyCtrl2ClipBoard(Control ctrl)
        {
            CBFormCtrl cbf = new CBFormCtrl(ctrl);
            // A value of a serializable type can still fail to serialize (Mono's Cursor does).
            // The clipboard serializes the whole CBFormCtrl later, so such values are dropped
            // here like those of non-serializable types.
            BinaryFormatter formatter = new BinaryFormatter();
            foreach (object key in new ArrayList(cbf.PropertyList.Keys))
            {
                object value = cbf.PropertyList[key];
                if (value == null)
                {
                    continue;
                }
                try
                {
                    formatter.Serialize(Stream.Null, value);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                    cbf.PropertyList.Remove(key);
                }
            }
            Clipboard.SetData(CBFormCtrl.Format.Name, cbf);
        }

        /// <summary>
        /// Creates a control of the copied type (looked up in this assembly) and sets each
        /// writable property that was copied. A property that cannot be set is traced and
        /// skipped. Returns null when the clipboard holds no copied control or its type is not
        /// found.
        /// </summary>
        public static Control GetCtrlFromClipBoard()
        {
            if (!Clipboard.ContainsData(CBFormCtrl.Format.Name))
            {
                return null;
            }
            CBFormCtrl cbf = Clipboard.GetData(CBFormCtrl.Format.Name) as CBFormCtrl;
            if (cbf == null)
            {
                return null;
            }
            Type type = Assembly.GetExecutingAssembly().GetType(cbf.PartialName + "." + cbf.CtrlName);
            if (type == null || !typeof(Control).IsAssignableFrom(type))
            {
                return null;
            }
            Control ctrl = (Control)Activator.CreateInstance(type);
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(ctrl);
            foreach (DictionaryEntry entry in cbf.PropertyList)
            {
                PropertyDescriptor prop = props.Find((string)entry.Key, false);
                if (prop == null || prop.IsReadOnly)
                {
                    continue;
                }
                try
                {
                    prop.SetValue(ctrl, entry.Value);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
            return ctrl;
        }
    }
}
