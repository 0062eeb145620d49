/*
 * Runs the stub server's Serve on a background task behind a loopback listener, then drives the
 * client against it. The tests check the exact JSON lines Session sends and the booleans the
 * general settings getters return.
 */
using DalraNia.client;
using DalraNia.Pixera;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

public class Tests
{
    private static PIXERA Start(StringWriter log, params string[] settings)
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint below.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // The listener is started before the client connects, so the connection is queued until
        // Serve accepts it.
        Task.Run(() => Server.Serve(listener, settings, log));
        return new PIXERA("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
    }

    [Fact]
    public void SessionSendsEachCall()
    {
        StringWriter log = new StringWriter();
        Session session = new Session(Start(log));
        session.loadProject(@"C:\a.pxr");
        session.saveProject();
        session.saveProjectAs(@"C:\b.pxr");
        session.closeApp(true);
        // Each Send waits for the reply, and the stub writes that reply only after logging the
        // line, so the log is complete here.
        Assert.Equal("""
            {"id":16,"method":"Pixera.Session.loadProject","params":{"path":"C:\\a.pxr"}}
            {"id":16,"method":"Pixera.Session.saveProject"}
            {"id":16,"method":"Pixera.Session.saveProjectAs","params":{"path":"C:\\b.pxr"}}
            {"id":16,"method":"Pixera.Session.closeApp","params":{"saveProject":true}}
            """, log.ToString().TrimEnd());
    }

    [Fact]
    public void GettersReadTheSettings()
    {
        // Only ShowDimsInPixels is named, so the stub answers true for it and false for
        // ShowScaleAsSize.
        Settings.SettingsGeneral general = new Settings.SettingsGeneral(Start(new StringWriter(), "ShowDimsInPixels"));
        Assert.True(general.getShowDimsInPixels());
        Assert.False(general.getShowScaleAsSize());
    }
}
