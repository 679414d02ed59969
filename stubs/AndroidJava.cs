// Stand-in for Unity's Android bridge: there is no Java VM here, so an object records the calls made
// on it, and a call that returns nothing prints itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;
        readonly List<string> calls = new List<string>();

        public AndroidJavaObject(string className) { this.className = className; }

        /// <summary>Records the call and returns this object, as an Intent's setters return the intent.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            calls.Add(methodName + "(" + string.Join(", ", args) + ")");
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public T GetStatic<T>(string fieldName)
        {
            var field = className + "." + fieldName;
            if (typeof(T) == typeof(string)) return (T)(object)field;
            return (T)(object)new AndroidJavaObject(field);
        }

        public override string ToString() { return className + " [" + string.Join(", ", calls) + "]"; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
