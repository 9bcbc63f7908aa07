/*
 * Copies a file from one path to another on a background thread: Start saves both paths in fields
 * and starts Download, which shows any failure in a message box.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;
using System.Windows.Forms;



namespace OneKeyUpdate
{
    public class DownloadClass    
    {
        WebClient client = new WebClient(); 
        private string URL;
        private string Dir;

        
        public void Start(string url,string dir){
            Thread newThread = new Thread(new ThreadStart(this.Download));
            
                URL = url;
                Dir = dir;
                // The paths are stored before the thread starts, so Download reads these values.
                newThread.Start();
            
        }

        
        public void Download()
        {
            
            try
            {
                
                // Passing true overwrites a destination file that already exists.
                File.Copy(URL, Dir,true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }
        
    }
}
