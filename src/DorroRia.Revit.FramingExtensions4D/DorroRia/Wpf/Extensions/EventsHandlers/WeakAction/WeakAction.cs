using System;
using System.Reflection;

namespace DorroRia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly, so a tab keeping it does not keep the target's
    /// owner alive. Once the target has been collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;
        private readonly Action<T> _staticAction;

        public WeakAction(Action<T> action)
        {
            // A static method has no target to hold, so the delegate itself is kept.
            if (action.Target == null)
            {
                _staticAction = action;
                return;
            }

            _method = action.Method;
            _target = new WeakReference(action.Target);
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            var target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
