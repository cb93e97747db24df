using System.Media;

namespace Torvoza.Eip
{
    /// <summary>
    /// 提示音：按提示的类型播放系统声音
    /// </summary>
    public static class PlayAudio
    {
        public static void Play(AudioType audioType)
        {
            switch (audioType)
            {
                case AudioType.OK:
                    SystemSounds.Beep.Play();
                    break;
                case AudioType.Tips:
                    SystemSounds.Asterisk.Play();
                    break;
                case AudioType.Warning:
                    SystemSounds.Exclamation.Play();
                    break;
                case AudioType.Error:
                    SystemSounds.Hand.Play();
                    break;
            }
        }
    }
}
