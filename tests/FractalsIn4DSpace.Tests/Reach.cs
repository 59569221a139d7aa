using System;
using System.Reflection;
using System.Threading;
using FractalsIn4DSpace;
using Xunit;

// The tests share Varibles' static settings, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FractalsIn4DSpace.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and fields, as a click on them would.
    /// </summary>
    static class Reach
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Flags).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, Flags);
            if (field != null)
                return (T)field.GetValue(target);
            return (T)type.GetProperty(name, Flags).GetValue(target);
        }

        public static void WaitDone(FractalsMaker maker)
        {
            for (int i = 0; i < 1000 && maker.PercentComplete() != 1; i++)
                Thread.Sleep(10);
            Assert.Equal(1, maker.PercentComplete());
        }
    }
}
