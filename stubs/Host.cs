using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

// Stand-in for the runner of the method bodies that the sources hide in an embedded resource.
// It runs no hidden body and holds no table of keys: a routed void call does nothing, and a
// routed function answers the default value of the return type of the member that routed it.
internal static class Host
{
    public static Executor ecm()
    {
        return new Executor();
    }

    public static Stream ecn()
    {
        return Stream.Null;
    }
}

internal sealed class Executor
{
    public void gan(Stream body, string key, object[] args)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public object hne(Stream body, string key, object[] args)
    {
        System.Type type = ((MethodInfo)new StackFrame(1).GetMethod()).ReturnType;
        return type.IsValueType && type != typeof(void) ? System.Activator.CreateInstance(type) : null;
    }
}
