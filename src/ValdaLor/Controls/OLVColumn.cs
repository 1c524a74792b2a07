using System;
using System.Reflection;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public delegate object AspectGetterDelegate(object rowObject);

    public delegate string AspectToStringConverterDelegate(object value);

    public delegate object ImageGetterDelegate(object rowObject);

    // A column of an EasyListView: shows each object's value named by AspectName (a property path such
    // as "BankInfo.Name") or given by AspectGetter, as text through AspectToStringConverter.
    public class OLVColumn : ColumnHeader
    {
        public enum ButtonSizingMode { TextBounds, CellBounds, FixedBounds }

        public OLVColumn()
        {
        }

        public OLVColumn(string title, string aspectName)
        {
            Text = title;
            AspectName = aspectName;
        }

        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }
        // The index of the object's image in the list's SmallImageList (-1 or null: none).
        public ImageGetterDelegate ImageGetter { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public bool Searchable { get; set; } = true;
        // Cells are not edited in place; kept as the designers set them.
        public bool IsEditable { get; set; } = true;
        public bool ShowTextInHeader { get; set; } = true;
        public ButtonSizingMode ButtonSizing { get; set; } = ButtonSizingMode.TextBounds;

        public object GetValue(object rowObject)
        {
            if (rowObject == null) return null;
            if (AspectGetter != null) return AspectGetter(rowObject);
            return GetAspect(rowObject, AspectName);
        }

        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (AspectToStringConverter != null) return AspectToStringConverter(value) ?? "";
            return value == null ? "" : value.ToString();
        }

        public int GetImageIndex(object rowObject)
        {
            object image = ImageGetter == null || rowObject == null ? null : ImageGetter(rowObject);
            return image is int ? (int)image : -1;
        }

        // Follows a dotted path of properties, fields or parameterless methods; null on the way gives null.
        // A name the object lacks shows as a message in the cell.
        internal static object GetAspect(object target, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (string name in path.Split('.'))
            {
                if (target == null) return null;
                Func<object, object> getter = GetMember(target.GetType(), name);
                if (getter == null) return "'" + name + "' is not a member of " + target.GetType().Name;
                target = getter(target);
            }
            return target;
        }

        internal static Func<object, object> GetMember(Type type, string name)
        {
            Type memberType;
            return GetMember(type, name, out memberType);
        }

        internal static Func<object, object> GetMember(Type type, string name, out Type memberType)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            memberType = null;
            PropertyInfo p = type.GetProperty(name, flags);
            if (p != null && p.GetIndexParameters().Length == 0)
            {
                memberType = p.PropertyType;
                return o => p.GetValue(o, null);
            }
            FieldInfo f = type.GetField(name, flags);
            if (f != null)
            {
                memberType = f.FieldType;
                return f.GetValue;
            }
            MethodInfo m = type.GetMethod(name, flags, null, Type.EmptyTypes, null);
            if (m != null)
            {
                memberType = m.ReturnType;
                return o => m.Invoke(o, null);
            }
            return null;
        }
    }
}
