using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace IXREVAN.Utils.Runtime
{
    /// <summary>
    /// A class, encapsulating the execution context for a specific thread.
    /// </summary>
    public class WorkerExecutionContext
    {
        /// <summary>
        /// The current context for each thread.
        /// </summary>
        static readonly ThreadLocal<Dictionary<Type, object>> current =
            new ThreadLocal<Dictionary<Type, object>>(() => new Dictionary<Type, object>());

        /// <summary>
        /// Gets the object with specified type from the current context.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetObject<T>()
        {
            // A missing entry gives default(T), which is null for reference types, so "not stored"
            // and "stored default" look the same.
            object obj;
            if (current.Value.TryGetValue(typeof(T), out obj) == false)
            {
                return default(T);
            }
            return (T) obj;
        }

        /// <summary>
        /// Gets the object with specified type from the current context. If the object does not exist, it is created with the given object factory.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objectFactory">The object factory.</param>
        /// <returns></returns>
        public static T GetOrCreateObject<T>(Func<T> objectFactory)
        {
            var type = typeof(T);
            object obj;
            // The factory runs at most once per type per thread, and only while no entry exists; a
            // null from the factory is stored and returned from then on.
            if (current.Value.TryGetValue(type, out obj) == false)
            {
                obj = objectFactory();
                current.Value.Add(type, obj);
            }
            return (T)obj;
        }

        /// <summary>
        /// Stores an object within the current execution context and disposes any incompatible context data if the context is owned by diffenet worker.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        public static void PutObject<T>(T value)
        {
            // Null is rejected so that removal always goes through ReleaseObject, which also
            // disposes the old value.
            if (value != null)
            {
                var type = typeof(T);
                object obj;
                // IsValueCreated is checked first so a lookup on a new thread does not create an
                // empty dictionary for it.
                if (current.IsValueCreated && current.Value.TryGetValue(type, out obj))
                {
                    // Storing the same instance again returns early so it is not disposed while
                    // still in use.
                    if ((object)value == obj)
                    {
                        return;
                    }

                    var disp = obj as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                }

                // The indexer overwrites any old entry after disposing it, unlike Add, which would
                // throw on a duplicate key.
                current.Value[type] = value;
                return;
            }

            throw new ArgumentNullException(
                "This method should be used only to create objects in context, for deleting objects please call the 'ReleaseObject<T>()' method.");
        }

        /// <summary>
        /// Releases the object with the specified type. If the object implementes IDisposable interface, then Dispose method is called.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public static void ReleaseObject<T>()
        {
            if (current.IsValueCreated)
            {
                var type = typeof(T);
                object obj;
                if (current.Value.TryGetValue(type, out obj))
                {
                    var disp = obj as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                    // The entry is removed after Dispose, so a throwing Dispose leaves it in
                    // place.
                    current.Value.Remove(type);
                }
            }
        }

        /// <summary>
        /// Releases all objects in current execution context. Each object that implements IDisposable interface has its Dispose method called.
        /// </summary>
        public static void Release()
        {
            if (current.IsValueCreated)
            {
                // Clear runs only after every value is disposed; if one Dispose throws, the rest
                // stay stored and undisposed.
                foreach (var obj in current.Value.Values)
                {
                    var disp = obj as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                }
                current.Value.Clear();
            }
        }

    }

}
