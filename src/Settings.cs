/*
 * Queries general settings over a PIXERA client. Each getter sends a message with ID 9, naming
 * "Pixera.Settings.SettingsGeneral" plus the getter's own name. It then reads one boolean from the
 * ByteUtil that Send returns.
 */
using DalraNia.client;
using DalraNia.Helper;
using System.Reflection;

namespace DalraNia.Pixera
{

    public class Settings
    {
        private PIXERA c;

        

        public Settings(PIXERA client)
        {
            c = client;
        }

        /// <summary>
        /// Being both nested in Settings and derived from it, this class gets the client through
        /// the base constructor and can reach the private field c.
        /// </summary>
        public class SettingsGeneral : Settings
        {
            public SettingsGeneral(PIXERA client) : base(client) { }

            public bool getShowDimsInPixels()
            {
                ByteUtil bu = new ByteUtil();
                bu.writeID(9);
                bu.writeMethode("Pixera.Settings.SettingsGeneral." + MethodBase.GetCurrentMethod().Name);
                bu = c.Send(bu);

                // The answer is read from the ByteUtil returned by Send, not from the request
                // built above.
                bool result = bu.readBool();
                return result;
            }
            public bool getShowScaleAsSize()
            {
                ByteUtil bu = new ByteUtil();
                bu.writeID(9);
                bu.writeMethode("Pixera.Settings.SettingsGeneral." + MethodBase.GetCurrentMethod().Name);
                bu = c.Send(bu);

                bool result = bu.readBool();
                return result;
            }
        }
    }
}
