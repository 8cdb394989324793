/*
 * Wraps a SoundPlayer around one file path. The player is created and loaded on the first play and
 * reused until SoundLocation changes, which stops and disposes it. Exceptions from playing or
 * stopping are swallowed.
 */
using System;
using System.IO;
using System.Media;

namespace GALRARIX.Common
{
    /// <summary>
    /// Plays a sound file; a file that is empty, missing or unplayable plays nothing.
    /// </summary>
    public class PlaySound
    {
        private string m_strSoundLocation = "";
        private SoundPlayer m_oPlayer;

        public string SoundLocation
        {
            get { return m_strSoundLocation; }
            set
            {
                // Stops the old sound first, so it does not keep playing after the path changes.
                Stop();
                // Null is stored as an empty string, so the Length check in Play never meets null.
                m_strSoundLocation = value ?? "";
                if (m_oPlayer != null)
                {
                    m_oPlayer.Dispose();
                    m_oPlayer = null;
                }
            }
        }

        public void PlayOnce()
        {
            Play(false);
        }

        public void PlayLooping()
        {
            Play(true);
        }

        public void Stop()
        {
            try
            {
                if (m_oPlayer != null)
                {
                    m_oPlayer.Stop();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Play(bool Looping)
        {
            try
            {
                // An empty path, a missing file or a zero-byte file returns before any player is
                // made.
                if (m_strSoundLocation.Length == 0 || !File.Exists(m_strSoundLocation) || new FileInfo(m_strSoundLocation).Length == 0)
                {
                    return;
                }
                if (m_oPlayer == null)
                {
                    m_oPlayer = new SoundPlayer(m_strSoundLocation);
                    // Load reads the file synchronously, so a file that is not a wave throws here
                    // and is caught below.
                    m_oPlayer.Load();
                }
                if (Looping)
                {
                    // Keeps repeating until Stop, a path change or another play call.
                    m_oPlayer.PlayLooping();
                }
                else
                {
                    m_oPlayer.Play();
                }
            }
            catch (Exception)
            {
                // No sound device, or not a wave file: stay silent.
            }
        }
    }
}
