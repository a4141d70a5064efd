namespace Galaxy.Client.NORVANIX.DSExportTableAdapters {
    public class vi_ExportTableAdapter {
        
        public vi_ExportTableAdapter() {
        }
    }
}
