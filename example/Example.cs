/*
 * Connects to the host and port given in args[0] and args[1] and prints two general settings. Then
 * it loads the project at args[2], saves it, saves it as args[3], and closes.
 */
#:project ../src/Backend.csproj
using DalraNia.client;
using DalraNia.Pixera;
using System;

PIXERA client = new PIXERA(args[0], int.Parse(args[1]));
Settings.SettingsGeneral general = new Settings.SettingsGeneral(client);
Console.WriteLine("ShowDimsInPixels: " + general.getShowDimsInPixels());
Console.WriteLine("ShowScaleAsSize: " + general.getShowScaleAsSize());
Session session = new Session(client);
session.loadProject(args[2]);
session.saveProject();
session.saveProjectAs(args[3]);
session.closeApp(true);
