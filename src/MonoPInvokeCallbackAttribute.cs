using System;

    /// <summary>
    /// When you wrap csharp code into a framework, 
    /// You delegate class to native code which converts 
    /// a IntPtr to a delegate class with interface 
    /// GetDelegateForFunctionPointer, which CALLS WITHOUT 
    /// WARNING into il2cpp.
    /// To avoid crash, this class can lets you know how and 
    /// when the code is into native environment.
    /// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    /// <summary>
    /// The constructor ignores its type argument, so the attribute carries no data beyond its
    /// presence on a method.
    /// </summary>
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
