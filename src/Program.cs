using System.Diagnostics;
using System.IO;

namespace GALSARO.GDXLauncher {
    class Program {
        static void Main(string[] args) {
            // strip first argument which is always the path to this launcher
            string[] allArgs = System.Environment.GetCommandLineArgs();
            allArgs[0] = null;
            // quote each user argument so one that contains spaces reaches Java whole
            for (int i = 1; i < allArgs.Length; i++) allArgs[i] = $"\"{allArgs[i]}\"";
            string userArgs = string.Join(" ", allArgs);

            // arguments to be passed to the javaw process
            string launchargs = $"-Dsun.java2d.d3d=false -jar BuildGDX.jar {userArgs}";

            // if our JRE is next to the launcher, we'll use that; otherwise, we'll use the system's JRE 
            ProcessStartInfo jre = new ProcessStartInfo {
                FileName = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "JRE/bin/javaw.exe"),
                Arguments = launchargs
            };
            ProcessStartInfo sysjre = new ProcessStartInfo {
                FileName = "javaw.exe",
                Arguments = launchargs
            };

            // we want to use the internal JRE if available, because we know it works
            if (System.IntPtr.Size == 8 && Directory.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "JRE"))) {
                Process.Start(jre);
            } else {
                Process.Start(sysjre);
            }
        }
    }
}
