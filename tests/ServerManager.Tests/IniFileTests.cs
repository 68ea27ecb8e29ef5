/*
 * Tests IniFile on fresh files in the temp folder. Writing creates the file and its section, and
 * Read gives the value back. Read gives "" for a missing file, section or key, and it matches
 * section and key names in any case and trims spaces. Write changes a value or adds a key in place
 * and keeps every other line as it was.
 */
using System.IO;
using ServerManager.Class.IniControl;
using Xunit;

namespace ServerManager.Tests
{
    public class IniFileTests
    {
        /// <summary>
        /// Each call gives a new random name, so no test reads another test's file; the files are
        /// left behind.
        /// </summary>
        static string NewPath() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");

        [Fact]
        public void Write_creates_the_file_and_section_and_Read_gives_the_value_back()
        {
            IniFile ini = new IniFile(NewPath());

            ini.Write("name", "Alpha", "Service_0");
            ini.Write("process_bin", "/bin/sleep", "Service_0");

            Assert.Equal("Alpha", ini.Read("name", "Service_0"));
            Assert.Equal("/bin/sleep", ini.Read("process_bin", "Service_0"));
        }

        [Fact]
        public void Read_gives_empty_for_a_missing_file_section_or_key_and_ignores_case_and_spaces()
        {
            string path = NewPath();
            Assert.Equal("", new IniFile(path).Read("name", "Service_0"));
            // Spaces surround both the key and the value of Service_1's entry, and Service_2 has a
            // section but no name key.
            File.WriteAllText(path, "[Service_1]\n Name = One \n[Service_2]\nother=x\n");
            IniFile ini = new IniFile(path);

            Assert.Equal("", ini.Read("name", "Service_0"));
            Assert.Equal("", ini.Read("name", "Service_2"));
            Assert.Equal("One", ini.Read("NAME", "service_1"));
        }

        [Fact]
        public void Write_replaces_a_value_adds_a_key_to_its_own_section_and_keeps_every_other_line()
        {
            string path = NewPath();
            File.WriteAllLines(path, new[] { "; servers", "[Service_0]", "name=Old", "kill_type=pid", "", "[Service_1]", "name=One" });
            IniFile ini = new IniFile(path);

            ini.Write("name", "New", "Service_0");
            // pid_type is new to Service_0. The expected lines show it added after the section's
            // last key line and before the blank line that ends the section.
            ini.Write("pid_type", "auto", "Service_0");

            Assert.Equal(new[] { "; servers", "[Service_0]", "name=New", "kill_type=pid", "pid_type=auto", "", "[Service_1]", "name=One" }, File.ReadAllLines(path));
        }
    }
}
