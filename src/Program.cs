/*
 * Runs the process as an Awesomium child process: Main hands control to WebCore.ChildProcessMain
 * and returns its result as the exit code. Every exception thrown from that call, and any
 * unhandled Windows Forms thread exception, ends the process with code 1.
 */
using System;

namespace CustomProcess
{
    partial class Program
    {
        /// <summary>
        /// Without HandleProcessCorruptedStateExceptions and SecurityCritical, .NET Framework would
        /// not deliver corrupted-state exceptions such as AccessViolationException to these catch
        /// blocks.
        /// </summary>
        [System.Security.SecurityCritical]
        [STAThread]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        static int Main(string[] args)
        {   
             System.Windows.Forms.Application.ThreadException += Application_ThreadException;
         
                try
                {
                    return Awesomium.Core.WebCore.ChildProcessMain();
                }
                catch (AccessViolationException)
                {
                    return 1;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    return 1;
                }
                catch (System.Runtime.InteropServices.SEHException)
                {
                    return 1;
                }
                catch (NotImplementedException)
                {
                    return 1;
                }
                catch
                {
                    return 1;
                }
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Like any exception in Main, a Windows Forms thread's exception ends the process with code 1.
            Environment.Exit(1);
        }
    }
}
