using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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

        /// <summary>
        /// Answers each modal dialog that opens while the returned timer runs, as a user would.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 10;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog != null)
                    answer(dialog);
            };
            timer.Start();
            return timer;
        }

        public static void WaitDone(FractalsMaker maker)
        {
            for (int i = 0; i < 1000 && maker.PercentComplete() != 1; i++)
                Thread.Sleep(10);
            Assert.Equal(1, maker.PercentComplete());
        }
    }
}
