/*
 * Wraps project-level session commands as remote calls. Each method builds a ByteUtil message with
 * ID 16 and names the remote method by prefixing "Pixera.Session." to its own name. It adds any
 * named parameters, closes them with endparams, and passes the message to the shared PIXERA
 * client's Send.
 */
using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{
    public class Session
    {
        /// <summary>
        /// The client that carries every request; it is set once by the constructor.
        /// </summary>
        private PIXERA c;
        public Session(PIXERA client)
        {
            c = client;
        }   
        public void closeApp(bool saveProject)
        {
            ByteUtil bu = new ByteUtil();
            bu.writeID(16);
            // The command name comes from this method's name at runtime, so closeApp sends
            // "Pixera.Session.closeApp", and renaming a method changes the command sent.
            bu.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            bu.writeParamsBoolean("saveProject", saveProject);
            bu.endparams();
            bu = c.Send(bu);
        }        
        public void loadProject(string path)
        {
            ByteUtil bu = new ByteUtil();
            bu.writeID(16);
            bu.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            bu.writeParamsString("path", path);
            bu.endparams();
            bu = c.Send(bu);
        }        
        public void saveProject()
        {
            ByteUtil bu = new ByteUtil();
            bu.writeID(16);
            bu.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            bu = c.Send(bu);
        }       
        public void saveProjectAs(string path)
        {
            ByteUtil bu = new ByteUtil();
            bu.writeID(16);
            bu.writeMethode("Pixera.Session." + MethodBase.GetCurrentMethod().Name);
            bu.writeParamsString("path", path);
            bu.endparams();
            bu = c.Send(bu);
        }
    }
}
