/*
 * Keeps a process-wide stack of event handlers and runs them when the application domain unloads
 * or the process exits. The static constructor builds the single instance, which subscribes one
 * handler to both DomainUnload and ProcessExit. AddHandler pushes handlers under a shared lock,
 * and SingletonDomainUnload takes the same lock and calls every stored handler in stack order, so
 * the most recently added runs first.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;

    internal class ModuleUninitializer : System.Collections.Stack
    {
        [System.Security.SecuritySafeCritical]
        internal void AddHandler(System.EventHandler handler)
        {
            // Records whether Monitor.Enter actually took the lock, so the finally block releases
            // it only when it is held.
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref flag);
                // Prepares the handler in advance so it can run inside the constrained region at
                // unload time.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        internal static ModuleUninitializer _ModuleUninitializer;
        private static object @lock;

        [System.Security.SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [System.Security.SecuritySafeCritical]
        private ModuleUninitializer()
        {
            System.EventHandler handler = new System.EventHandler(this.SingletonDomainUnload);
            System.AppDomain.CurrentDomain.DomainUnload += handler;
            // The default domain raises ProcessExit rather than DomainUnload, so both events are
            // subscribed.
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        
        [System.Runtime.ConstrainedExecution.PrePrepareMethod,
            System.Security.SecurityCritical]
        private void SingletonDomainUnload(object source, System.EventArgs arguments)
        {
            bool lockdown = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockdown);
                System.Collections.IEnumerator enumerator = base.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        System.EventHandler current = (System.EventHandler)enumerator.Current;
                        // If a handler throws, the loop stops and later handlers do not run, but
                        // the finally blocks still release the lock.
                        current(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockdown)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
