// Stands in for WMPLib, the Windows Media Player COM interop library (wmp.dll), which cannot be had
// here. Only what UploadImages calls: a player that keeps its URL and whether it plays or is stopped.
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3
    }

    public interface IWMPControls
    {
        void play();
        void stop();
    }

    public interface IWMPSettings
    {
        bool autoStart { get; set; }
    }

    public interface WindowsMediaPlayer
    {
        string URL { get; set; }
        IWMPControls controls { get; }
        WMPPlayState playState { get; }
    }

    public class WindowsMediaPlayerClass : WindowsMediaPlayer, IWMPControls, IWMPSettings
    {
        #region Private Declarations
        private string _url = "";
        private bool _autoStart = true;
        private WMPPlayState _playState = WMPPlayState.wmppsUndefined;
        #endregion

        #region properties
        /// <summary>
        /// As in the player, a new URL starts at once while autoStart is on; an empty one stops.
        /// </summary>
        public string URL
        {
            get { return _url; }
            set
            {
                _url = value ?? "";
                _playState = _url.Length > 0 && _autoStart ? WMPPlayState.wmppsPlaying : WMPPlayState.wmppsStopped;
            }
        }

        public IWMPControls controls
        {
            get { return this; }
        }

        public IWMPSettings settings
        {
            get { return this; }
        }

        public bool autoStart
        {
            get { return _autoStart; }
            set { _autoStart = value; }
        }

        public WMPPlayState playState
        {
            get { return _playState; }
        }
        #endregion

        #region controls
        public void play()
        {
            if (_url.Length > 0)
                _playState = WMPPlayState.wmppsPlaying;
        }

        public void stop()
        {
            _playState = WMPPlayState.wmppsStopped;
        }
        #endregion
    }
}
