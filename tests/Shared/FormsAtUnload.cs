using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

/// <summary>
/// The tests leave their forms open, since closing one exits the program. Under Mono the test domain's
/// unload then finalizes them, and a form's finalizer lays it out again with fonts already freed, which
/// throws and stops the unload. Before the unload this takes the open forms, the forms they own and
/// their controls off the finalizer queue. The unload also aborts the forms' UI threads; where the abort
/// meets a message being handled, Mono's default answer is Application.Exit, whose FormClosing calls
/// Environment.Exit in the middle of the unload and hangs it, so a handler takes that exception instead.
/// </summary>
internal static class FormsAtUnload
{
    [ModuleInitializer]
    internal static void Hook()
    {
        AppDomain.CurrentDomain.DomainUnload += delegate
        {
            Application.ThreadException += delegate { };
            foreach (Form form in Application.OpenForms)
                forget(form);
        };
    }

    private static void forget(Control control)
    {
        GC.SuppressFinalize(control);
        foreach (Control child in control.Controls)
            forget(child);
        if (control is Form form)
            foreach (Form owned in form.OwnedForms)
                forget(owned);
    }
}
