// Stand-in for the Chilkat Zip component (class Chilkat.Zip), which no package registry we can
// reach serves. Written from its callers only (001 IDManagerLib.cs, 003 IDInstaller.cs), with the
// members they call in the form they call them.
// UnlockComponent is the product's licence check. This stand-in has no licence to grant: it always
// refuses, and a Zip that is not unlocked fails every call (false, or nothing done) with a
// LastErrorText that says the component is not unlocked. No call gets past it.
namespace Chilkat
{
    public partial class Zip
    {
        private string lastErrorText = "";

        /// <summary>Text of the last failure.</summary>
        public string LastErrorText { get { return lastErrorText; } }

        // Settings only keep their values: nothing can use them while the component is locked.
        public bool PasswordProtect { get; set; }
        public int Encryption { get; set; }
        public string DecryptPassword { get; set; }
        public string TempDir { get; set; }

        /// <summary>The licence check: always refused here.</summary>
        public bool UnlockComponent(string unlockCode)
        {
            lastErrorText = "UnlockComponent: the unlock code was refused, so the Zip component is not unlocked.\n" +
                "(Stand-in for Chilkat Zip: the licensed component is not available on this machine.)";
            return false;
        }

        // Every other call meets a locked component: it records why and fails.
        private bool NotUnlocked(string method)
        {
            lastErrorText = method + ": the Zip component is not unlocked (UnlockComponent refused the unlock code).";
            return false;
        }

        public void SetPassword(string password) { NotUnlocked("SetPassword"); }
        public bool NewZip(string zipPath) { return NotUnlocked("NewZip"); }
        public bool OpenZip(string zipPath) { return NotUnlocked("OpenZip"); }
        public bool AppendFiles(string filePattern, bool recurse) { return NotUnlocked("AppendFiles"); }
        public bool AppendOneFileOrDir(string path) { return NotUnlocked("AppendOneFileOrDir"); }
        public bool WriteZipAndClose() { return NotUnlocked("WriteZipAndClose"); }
        public bool Extract(string dirPath) { return NotUnlocked("Extract"); }
        public void CloseZip() { NotUnlocked("CloseZip"); }
        public bool VerifyPassword() { return NotUnlocked("VerifyPassword"); }
        public bool AddEmbedded(string exeFilename, string resourceName, string zipFilename) { return NotUnlocked("AddEmbedded"); }
        public bool OpenEmbedded(string exeFilename, string resourceName) { return NotUnlocked("OpenEmbedded"); }
        public bool OpenMyEmbedded(string resourceName) { return NotUnlocked("OpenMyEmbedded"); }
    }
}
