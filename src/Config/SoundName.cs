namespace Config
{
    /// <summary>
    /// Names of the sounds that code asks for by enum; the name is the BGM's resource name.
    /// </summary>
    public static class SoundName
    {
        public enum SOUNDNAME
        {
            Fever,
        }
    }
}
