// Stand-in for the system calculator (calc.exe), which TestEngine's Calculator button starts.
// It only says that it was started.
class Calc
{
    static void Main()
    {
        System.Console.WriteLine("Calculator stand-in started.");
    }
}
