namespace DevExpress.UserSkins {
    public class teldeNia {
        public teldeNia() {
        }
        public string[] SkinInfo1 {
            get {
                // Every read builds a new array, so a caller's edits never reach later reads.
                string[] skinInfo = new string[2];

                skinInfo[0] = "teldeNia";
                // The second entry is the lowercase name with a trailing period.
                skinInfo[1] = "teldenia.";

                return skinInfo;
            }
        }
    }
}
