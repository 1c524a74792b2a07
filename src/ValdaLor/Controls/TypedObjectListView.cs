using System;
using System.Collections.Generic;

namespace ValdaLor.Controls
{
    // An EasyListView seen as a list of T: its columns read T's members directly.
    public class TypedObjectListView<T> where T : class
    {
        public TypedObjectListView(EasyListView listView)
        {
            ListView = listView;
        }

        public EasyListView ListView { get; private set; }

        public TypedColumn<T> GetColumn(int index)
        {
            return new TypedColumn<T>(ListView.GetColumn(index));
        }

        // Gives each column with an AspectName a getter made once from T's members, in place of a
        // look-up by name for every cell.
        public void GenerateAspectGetters()
        {
            foreach (OLVColumn col in ListView.AllColumns)
                new TypedColumn<T>(col).GenerateAspectGetter();
        }
    }

    public class TypedColumn<T> where T : class
    {
        public delegate object TypedAspectGetterDelegate(T rowObject);

        private readonly OLVColumn column;

        public TypedColumn(OLVColumn column)
        {
            this.column = column;
        }

        public TypedAspectGetterDelegate AspectGetter
        {
            set { column.AspectGetter = value == null ? (AspectGetterDelegate)null : x => value((T)x); }
        }

        // A path naming a member that T (or a type on the way) lacks keeps the look-up by name.
        public void GenerateAspectGetter()
        {
            if (string.IsNullOrEmpty(column.AspectName) || column.AspectGetter != null) return;
            var steps = new List<Func<object, object>>();
            Type type = typeof(T);
            foreach (string name in column.AspectName.Split('.'))
            {
                Func<object, object> step = OLVColumn.GetMember(type, name, out type);
                if (step == null) return;
                steps.Add(step);
            }
            column.AspectGetter = x =>
            {
                foreach (Func<object, object> step in steps)
                {
                    if (x == null) return null;
                    x = step(x);
                }
                return x;
            };
        }
    }
}
