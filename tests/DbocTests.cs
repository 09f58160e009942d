/*
 * Checks which lines of user/launcherConfig.txt and user/SystemEnv.txt each Dboc getter returns.
 * Each test rewrites those files with values v1, v2 and so on, then compares getter results, so an
 * expected value names the line read.
 */
using System.IO;
using System.Linq;
using WelvoNix;
using Xunit;

// One class, so the tests run one at a time on the working folder's user/.
public class DbocTests
{
    // Writes "v1", "v2", ... as lines 1 to count of user/name.
    static void Write(string name, int count)
    {
        Directory.CreateDirectory("user");
        // WriteAllLines replaces earlier content, so leftovers from a previous test don't leak in.
        File.WriteAllLines("user/" + name, Enumerable.Range(1, count).Select(i => "v" + i));
    }

    [Fact]
    public void GetLineReadsOneBasedLineOrNullPastTheEnd()
    {
        Write("launcherConfig.txt", 3);
        var dboc = new Dboc();
        Assert.Equal("v1", dboc.GetLine("user/launcherConfig.txt", 1));
        Assert.Equal("v3", dboc.GetLine("user/launcherConfig.txt", 3));
        Assert.Null(dboc.GetLine("user/launcherConfig.txt", 4));
    }

    [Fact]
    public void ReadsLauncherSettings()
    {
        Write("launcherConfig.txt", 3);
        var dboc = new Dboc();
        Assert.Equal("v1", dboc.getAutoStart());
        Assert.Equal("v2", dboc.getIdioma());
        Assert.Equal("v3", dboc.getIdUser());
    }

    [Fact]
    public void ReadsGameSettings()
    {
        Write("SystemEnv.txt", 24);
        var dboc = new Dboc();
        Assert.Equal("v2\nv3", dboc.getResolucion());
        Assert.Equal("v4", dboc.getColorBit());
        Assert.Equal("v6", dboc.getVentana());
        Assert.Equal("v23", dboc.getMusica());
        Assert.Equal("v24", dboc.getSonido());
    }

    [Fact]
    public void ShortFilesGiveEmptySettings()
    {
        Write("launcherConfig.txt", 2);
        Write("SystemEnv.txt", 1);
        var dboc = new Dboc();
        Assert.Equal("", dboc.getIdUser());
        Assert.Equal("\n", dboc.getResolucion());
        Assert.Equal("", dboc.getSonido());
    }

    [Fact]
    public void MissingFilesThrow()
    {
        Directory.CreateDirectory("user");
        // File.Delete ignores absent files, so this setup also works in a fresh folder.
        File.Delete("user/launcherConfig.txt");
        File.Delete("user/SystemEnv.txt");
        var dboc = new Dboc();
        Assert.Throws<FileNotFoundException>(() => dboc.getAutoStart());
        Assert.Throws<FileNotFoundException>(() => dboc.getVentana());
    }
}
