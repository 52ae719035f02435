namespace WindowsFormsApplication1
{
    //Gemeinsame Einstellungen aller Formulare
    public static class Global
    {
        //Name der seriellen Schnittstelle
        public static string Port;

        //Verbindung zum Gerät aufgebaut
        public static bool Connected;
    }
}
