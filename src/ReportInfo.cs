namespace Zenrilin
{
    /// <summary>
    /// One row of the music carrier's track list (RecordEditForm): order, title, lyrics, music
    /// and time. Fields start as empty strings, because the export calls Replace on every field.
    /// </summary>
    public class ReportInfo
    {
        public string TitleText = string.Empty;
        public string SubtitleText = string.Empty;
        public string FooterText = string.Empty;
        public string NoteText = string.Empty;
        public string CaptionText = string.Empty;
    }
}
