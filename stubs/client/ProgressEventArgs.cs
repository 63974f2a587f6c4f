// Stand-in for Limilabs' Ftp.dll transfer progress (see Ftp.cs).
using System;

namespace Limilabs.FTP.Client
{
    public class ProgressEventArgs : EventArgs
    {
        private readonly double _percentage;

        public ProgressEventArgs(double percentage)
        {
            _percentage = percentage;
        }

        public double Percentage
        {
            get { return _percentage; }
        }
    }
}
