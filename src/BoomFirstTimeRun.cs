/*
 * On first run, shows a notice, creates the work directory and writes a fresh config file holding
 * one demo license line.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RaldaRen
{
    class BoomFirstTimeRun
    {
        public static void FirstTimeInstall(string boomWorkPath)
        {
            MessageBox.Show("FIRST TIME RUN");
            var bwp = System.IO.Directory.CreateDirectory(boomWorkPath);
            // No separator is inserted, so boomWorkPath must end with one.
            string fullpath = boomWorkPath + ("boomConfig.txt");
            //create file
            File.Create(fullpath).Dispose();

            using (StreamWriter writer = new StreamWriter(fullpath, true))
            {
                writer.WriteLine("CONFIG_LIC=DEMO" + Environment.NewLine);
            }
        }
    }
}
