// Stand-in for the Awesomium engine, which does not run here: it serves only a child process
// that the engine started with its --type=... switch, and has no engine to serve otherwise.
using System;

namespace Awesomium.Core
{
    public static class WebCore
    {
        public static int ChildProcessMain()
        {
            foreach (string argument in Environment.GetCommandLineArgs())
            {
                if (argument.StartsWith("--type="))
                {
                    return 0;
                }
            }
            throw new InvalidOperationException("Not started by the engine: no --type= switch.");
        }
    }
}
