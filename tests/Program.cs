// Runs the tests through NUnit's console runner from the program's own folder, so that
// Application.StartupPath is WallManager's folder, as when the program runs.
static class Program
{
    [System.STAThread]
    static int Main(string[] args)
    {
        return NUnit.ConsoleRunner.Runner.Main(new string[] {
            typeof(Program).Assembly.Location, "-nologo", "-noshadow" });
    }
}
