#:property TargetFramework=net48
#:property UseWindowsForms=true
#:property PublishAot=false
#:property LangVersion=latest
// Runs the program's Main, then throws on its Windows Forms thread.
class ThreadExceptionTest
{
    static void Main()
    {
        System.Reflection.Assembly.Load("CustomProcess").EntryPoint.Invoke(null, new object[1]);
        try
        {
            System.Windows.Forms.Application.OnThreadException(new System.Exception());
        }
        catch
        {
        }
    }
}
