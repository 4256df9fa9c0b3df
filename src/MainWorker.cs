using System;

namespace ZalleDor
{
    /// <summary>
    /// The program's per-user settings folder.
    /// </summary>
    public class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\EU-DX";
    }
}
