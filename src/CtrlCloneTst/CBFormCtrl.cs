/*
 * Holds a clipboard-ready snapshot of a Windows Forms control: its type name, its namespace and
 * the values of its serializable properties, keyed by property name. A clipboard format named
 * after this type's full name is registered once for the class and exposed through Format.
 */
using System;

using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;

namespace CtrlCloneTst
{
    [Serializable()]
    public class CBFormCtrl
    {
        private static DataFormats.Format format;
        private string ctrlName;
        private string partialName;
        private Hashtable propertyList = new Hashtable();

        static CBFormCtrl()
        {
            // Register the ClipboardFormat name.
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }

        public static DataFormats.Format Format
        {
            get { return CBFormCtrl.format; }
        }

        public string CtrlName
        {
            get { return this.ctrlName; }
            set { this.ctrlName = value; }
        }

        public string PartialName
        {
            get { return this.partialName; }
            set { this.partialName = value; }
        }

        public Hashtable PropertyList
        {
            get { return this.propertyList; }
        }

        public CBFormCtrl()
        {
        }

        public CBFormCtrl(Control ctrl)
        {
            // Only the short type name and the namespace are kept, not the assembly.
            this.CtrlName = ctrl.GetType().Name;
            this.PartialName = ctrl.GetType().Namespace;
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor prop in props)
            {
                try
                {
                    // Properties whose declared type is not serializable are skipped. A getter
                    // that throws, or a property name already in the table, raises an exception
                    // that is traced and skipped, so the remaining properties are still copied.
                    if (prop.PropertyType.IsSerializable)
                        propertyList.Add(prop.Name, prop.GetValue(ctrl));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
        }
    }
}
