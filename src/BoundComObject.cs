using System;
using System.Reflection;

namespace MediaFramework.DCW
{
    /// <summary>
    /// Wraps a COM object of type T (object if unknown) and reaches its members by name at run time.
    /// </summary>
    public class BoundComObject<T>
    {
        readonly T obj;

        // Off Windows there is no COM, so the class of this program named progId stands in.
        public BoundComObject(string progId)
        {
            Type type = Type.GetTypeFromProgID(progId) ?? Type.GetType(progId, true);
            obj = (T)Activator.CreateInstance(type);
        }

        BoundComObject(T obj)
        {
            this.obj = obj;
        }

        public object this[string name]
        {
            get { return Wrap(Invoke(name, BindingFlags.GetProperty)); }
            set { Invoke(name, BindingFlags.SetProperty, value); }
        }

        // A null argument is passed as Type.Missing, which leaves that optional parameter out.
        public object InvokeMethod(string name, params object[] args)
        {
            return Wrap(Invoke(name, BindingFlags.InvokeMethod, Array.ConvertAll(args, arg => arg ?? Type.Missing)));
        }

        object Invoke(string name, BindingFlags flags, params object[] args)
        {
            return obj.GetType().InvokeMember(name, flags, null, obj, args);
        }

        // Objects stay late bound; strings, numbers, bools and dates come back as they are.
        static object Wrap(object value)
        {
            if (value == null || value is string || value is decimal || value is DateTime || value.GetType().IsPrimitive)
                return value;
            return new BoundComObject<object>(value);
        }
    }
}
