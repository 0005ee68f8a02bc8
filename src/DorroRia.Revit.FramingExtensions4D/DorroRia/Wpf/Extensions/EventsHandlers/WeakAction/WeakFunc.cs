using System;
using System.Reflection;

namespace DorroRia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that holds its target weakly. Once the target has been collected, Execute
    /// returns the default value of <typeparamref name="TResult"/>.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;
        private readonly Func<TResult> _staticFunc;

        public WeakFunc(Func<TResult> func)
        {
            // A static method has no target to hold, so the delegate itself is kept.
            if (func.Target == null)
            {
                _staticFunc = func;
                return;
            }

            _method = func.Method;
            _target = new WeakReference(func.Target);
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            var target = _target.Target;
            return target != null ? (TResult)_method.Invoke(target, null) : default;
        }
    }
}
