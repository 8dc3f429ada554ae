// Plain stand-in for the VL app host (VL.App.WindowsForms), a host program that is not rebuilt:
// it opens a Windows Forms window, runs the application assembly's initializer with its own
// factory, creates the application node and runs one step on it each frame until the window closes.
using System;
using System.Linq;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<T> : IDisposable
    {
        readonly Func<NodeContext, T> create;
        readonly Func<T, T> step;
        readonly Form form = new Form { Text = typeof(T).Name };
        readonly Timer timer = new Timer { Interval = 16 };
        T node;

        /// <summary>Takes the function that creates the application node and the step that runs one frame on a node.</summary>
        public WindowsFormsAppHost(Func<NodeContext, T> create, Func<T, T> step)
        {
            this.create = create;
            this.step = step;
        }

        /// <summary>Shows the window and runs a step each frame; returns when the window is closed.</summary>
        public void Run()
        {
            form.Show();
            var initializer = typeof(T).Assembly.GetTypes().Single(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(AssemblyInitializer<>));
            var instance = initializer.BaseType.GetField("Default").GetValue(null);
            initializer.GetMethod("Init").Invoke(instance, new object[] { new Factory() });
            node = create(NodeContext.Default);
            timer.Tick += (sender, e) => node = step(node);
            timer.Start();
            Application.Run(form);
        }

        public void Dispose()
        {
            timer.Dispose();
            form.Dispose();
            CompilationHelper.SafeDispose(node);
        }

        /// <summary>The host's factory: this host creates the node through the function it was given, so it needs no registered type.</summary>
        sealed class Factory : IVLFactory
        {
            public void RegisterType(Type type, string name, string category, string tags)
            {
            }
        }
    }
}
