// Stand-in for the phone: starts the app on the platform stand-in, shows its current page as text
// and reads typed lines (see Screen.Execute) until the end of input.
using System;

namespace velvirio.mobile.device
{
    public static class Program
    {
        public static void Main()
        {
            var platform = DevicePlatform.Start();
            var screen = new Screen(new App());
            platform.RunUntilIdle();
            Console.Write(screen.Show());

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine($"> {line}");
                var answer = screen.Execute(line);
                if (answer != null)
                {
                    Console.WriteLine(answer);
                }
                platform.RunUntilIdle();
                Console.Write(screen.Show());
            }
        }
    }
}
