/*
 * Tests the Component helpers against outside resources chosen through environment variables. One
 * test starts a local Python web server for the update file. Another checks host lookup, and a
 * third checks the MD5 text form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using I_Code;
using Xunit;

public class ComponentTests
{
    [Fact]
    public void Get_update_retries_until_the_file_is_served_then_reuses_it()
    {
        Environment.SetEnvironmentVariable("I_CODE_UPDATE_URL", "http://127.0.0.1:8765/update_available.json");
        // No server is listening yet, so the lookup yields null instead of throwing.
        Assert.Null(Component.get_update("version"));

        string folder = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "update");
        // Serves the stubs/update folder on the same port the URL names. The folder is found by
        // climbing four levels up from the test output directory.
        Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server 8765 --bind 127.0.0.1 --directory \"" + folder + "\"") { UseShellExecute = false });
        try
        {
            string version = null;
            // Polls up to 100 times, 100 ms apart, so the server gets about ten seconds to come
            // up.
            for (int i = 0; i < 100 && version == null; i++)
            {
                Thread.Sleep(100);
                version = Component.get_update("version");
            }
            Assert.Equal("1.1", version);
        }
        finally
        {
            server.Kill();
            server.WaitForExit();
        }
        // These answers still arrive after the server is killed, so they must come from the
        // content already fetched.
        Assert.Equal("http://127.0.0.1:8000/I_Code.zip", Component.get_update("link"));
        Assert.Equal("A new version of the date convertor is available.", Component.get_update("text"));
    }

    [Fact]
    public void Check_connection_tells_whether_the_host_is_looked_up()
    {
        Environment.SetEnvironmentVariable("I_CODE_CONNECTION_HOST", "127.0.0.1");
        Assert.True(Component.check_connection());
        Environment.SetEnvironmentVariable("I_CODE_CONNECTION_HOST", "nothing.invalid");
        Assert.False(Component.check_connection());
    }

    [Fact]
    public void EncryptString_gives_the_md5_as_spaced_lowercase_hex()
    {
        // The 16 MD5 bytes of "abc" appear as two-digit lowercase hex pairs joined by single
        // spaces.
        Assert.Equal("90 01 50 98 3c d2 4f b0 d6 96 3f 7d 28 e1 7f 72", Component.encryptString("abc"));
    }
}
