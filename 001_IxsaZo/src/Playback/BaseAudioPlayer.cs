namespace IxsaZo.Playback
{
    public abstract class BaseAudioPlayer
    {
        /// <summary>
        /// What the playing tracks come from.
        /// </summary>
        public enum PlayerContext
        {
            Radio,
            Track,
            Show
        }
    }
}
