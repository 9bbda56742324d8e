/*
 * Runs the version-bumping tool on generated AssemblyInfo.cs files and checks the rewritten text.
 * A version whose date part already equals today keeps its date and gets its build number raised
 * by one. Any other date is replaced by today's, with the build number reset to 0. Lines the tool
 * does not rewrite stay byte for byte.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class AutoVersionTests
{
    /// <summary>
    /// Read once when the class loads, in the same two-digit-year, month-day form the tool writes
    /// into the version.
    /// </summary>
    static string today = DateTime.Now.ToString("yy.MMdd");

    static string Dir()
    {
        // Each call makes a fresh folder named by a GUID, so files from earlier runs can never be
        // picked up.
        string d = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    static string Write(string dir, string sub, string text)
    {
        // CreateDirectory builds every missing level, so sub may hold a nested path such as "b/c".
        Directory.CreateDirectory(Path.Combine(dir, sub));
        string f = Path.Combine(dir, sub, "AssemblyInfo.cs");
        File.WriteAllText(f, text);
        return f;
    }

    static void Run(string path)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LORDELIX.AutoVersion.exe");
        // The exit code is not checked, so the test passes or fails only on the file contents read
        // afterwards.
        using (var p = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" \"{path}\"") { UseShellExecute = false }))
            p.WaitForExit();
    }

    [Fact]
    public void BumpsTodayAndRestartsOtherDays()
    {
        string dir = Dir();
        string same = Write(dir, "a", $"[assembly: AssemblyVersion(\"2.{today}.4\")]\n[assembly: AssemblyFileVersion(\"2.{today}.4\")]\n");
        // Nested two levels deep and dated in the past, so it shows the tool's recursive search
        // and the reset: "3.19.0101.9" becomes "3.", today, ".0".
        string old = Write(dir, "b/c", "[assembly: AssemblyVersion(\"3.19.0101.9\")]\n");
        // x.sln is never created; only the folder holding it is searched.
        Run(Path.Combine(dir, "x.sln"));
        Assert.Equal($"[assembly: AssemblyVersion(\"2.{today}.5\")]\n[assembly: AssemblyFileVersion(\"2.{today}.5\")]\n", File.ReadAllText(same));
        Assert.Equal($"[assembly: AssemblyVersion(\"3.{today}.0\")]\n", File.ReadAllText(old));
    }

    [Fact]
    public void RulePaths()
    {
        string dir = Dir();
        string bad = Write(dir, "a", "[assembly: AssemblyVersion(\"1.0\")]");
        string comment = Write(dir, "b", "[assembly: AssemblyVersion(\"1.2.3.4\")] // giu");
        string none = Write(dir, "c", "using System;");
        // The trailing slash passes a directory instead of a file path.
        Run(dir + "/");
        // A two-part version is rewritten with its major number kept and build 0.
        Assert.Equal($"[assembly: AssemblyVersion(\"1.{today}.0\")]", File.ReadAllText(bad));
        // A trailing comment on the line leaves the whole line unchanged.
        Assert.Equal("[assembly: AssemblyVersion(\"1.2.3.4\")] // giu", File.ReadAllText(comment));
        Assert.Equal("using System;", File.ReadAllText(none));
    }
}
