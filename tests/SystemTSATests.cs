/*
 * Checks the static system TSA list: repeated initialization, that entries are held as separate
 * copies, and name and default lookups.
 */
using Org.Melrotor.MelrotorSign.Firma;
using Xunit;

public class SystemTSATests
{
    [Fact]
    public void InitFillsListWithSeparateCopies()
    {
        SystemTSA.initSystemTSA();
        // The second call checks that re-initializing leaves exactly two entries, in order.
        SystemTSA.initSystemTSA();
        Assert.Equal(new[] { "MIID1", "MIID2" }, SystemTSA.listaSystemTSA.ConvertAll(t => t.uniq));
        TSAServerData tsa = SystemTSA.listaSystemTSA[1];
        Assert.Equal("https://tsa.example/tsa/", tsa.Url);
        Assert.Equal("TSA_IZENPE_USER_PLACEHOLDER", tsa.Usuario);
        Assert.Equal("TSA_IZENPE_PASSWORD_PLACEHOLDER", tsa.Password);
        // Renaming this entry must not change what getTSAName reports.
        tsa.Nombre = "editado";
        Assert.Equal("MelrotorSign TSA - IZENPE", SystemTSA.getTSAName("MIID2"));
    }

    [Fact]
    public void GetTSANameGivesNameOrNull()
    {
        Assert.Equal("MelrotorSign TSA - IZENPE", SystemTSA.getTSAName("MIID2"));
        // An unknown identifier gives null.
        Assert.Null(SystemTSA.getTSAName("MIID3"));
    }

    [Fact]
    public void DefaultIsACCV()
    {
        Assert.Equal("MIID1", SystemTSA.getDefaultUUID());
        Assert.Equal("MelrotorSign TSA - ACCV", SystemTSA.getDefaultTSAName());
    }
}
