/*
 * Declares one delegate type whose handlers take a string and return nothing.
 */
using Print;
using System.Windows.Forms;

namespace Reporter
{
    /// <summary>
    /// Like any C# delegate, an invocation calls every subscribed handler in order.
    /// </summary>
    public delegate void ReportSaved(string fileName);


}
