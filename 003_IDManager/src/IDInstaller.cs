/*
 * Runs in one of two modes, chosen by the command line. With -CREATE and a source folder, it
 * precompiles a web application, strips unneeded files from the result, zips it and embeds the zip
 * into a copy of its own executable, which is then signed. Otherwise it requires an Administrator,
 * reads IIS and ASP.NET settings from the 64-bit registry view, lists the IIS web sites through
 * the IIS directory provider and proposes an install folder. Next extracts the embedded zip into
 * that folder; when no existing install is found, it also creates the IIS application, app pool
 * and folder permissions. It then requests the installed page over HTTP to report the result.
 * AllWebSites and the WebSite combo box share indexes, and WebSite.Tag set to true makes the
 * selection handler ignore changes made by code.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Diagnostics;

namespace IDManager {
    public partial class IDInstaller : Form {
        #region IMPORT ADVAPI32.DLL FOR 64Bit reading on registry.

        /// <summary>
        /// Access masks passed as samDesired to RegOpenKeyEx; _openSubKey picks WriteKey when the
        /// key is opened writable and ReadKey otherwise.
        /// </summary>
        private enum RegistryRights : int { ReadKey = 131097, WriteKey = 131078 }
        /// <summary>
        /// View flags that are OR'd into the access mask. KEY_WOW64_64KEY lets a 32-bit process
        /// read the 64-bit registry view instead of the redirected one.
        /// </summary>
        private enum RegWow64Options : int { None = 0x0000, KEY_WOW64_64KEY = 0x0100, KEY_WOW64_32KEY = 0x0200 }

        /// <summary>
        /// Native registry open used by _openSubKey; it returns 0 on success and writes the opened
        /// handle to phkResult.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "RegOpenKeyEx", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int RegOpenKeyEx(IntPtr hKey, string subKey, int ulOptions, int samDesired, out int phkResult);

        #endregion

        /// <summary>
        /// IIS version read by Prepare from the InetStp key. It stays 0 when that key is missing
        /// and the user chooses to continue, so no version-specific branch runs later.
        /// </summary>
        private int IISMajVersion = 0;
        private int IISMinVersion = 0;
        /// <summary>
        /// Set by Prepare only when the ASPNET value is absent or zero and ASPNET45 is non-zero; it
        /// decides the runtime version of a newly created app pool.
        /// </summary>
        private bool ASPNet4 = false;

        /// <summary>
        /// All web sites on IIS.
        /// </summary>
        ArrayList AllWebSites = new ArrayList();

        /// <summary>
        /// Initialize the form
        /// </summary>
        public IDInstaller() {
            // Controls must exist before Prepare fills the combo box and path box.
            InitializeComponent();
            // The arguments after the executable, joined by spaces; with no arguments it is empty.
            string[] Args = Environment.GetCommandLineArgs();
            string CLine = String.Join(" ", Args, 1, Args.Length - 1).Trim();

            if (CLine.IndexOf("-CREATE") != -1) {
                // Skips the seven characters of -CREATE plus one separator. With "-CREATE
                // C:\Src\App\", Address is "C:\Src\App\" and FileName becomes
                // "C:\Src\App\IDManager.exe". Without the trailing backslash, "C:\Src\App" gives
                // "C:\Src\IDManager.exe", because the last backslash is cut.
                string Address = CLine.Substring(CLine.IndexOf("-CREATE") + 7 + 1).Trim();
                string FileName = Address.Substring(0, Address.LastIndexOf("\\")) + "\\IDManager.exe";
                
                // Packaging mode never shows the install form; the form is closed as soon as the
                // package has been built or has failed.
                CreateInstaller(Address, FileName);
                Close();
                return;
            }

            // Creating IIS applications and changing folder ACLs later on needs Administrator
            // rights, so the installer stops here without them.
            if (!IsUserAdministrator()) {
                MessageBox.Show("Unable to install IDManager because IIS write operations are not allowed.\nYou need at least an Administrator role to complete installation.");
                Close(); return;
            }

            // The hook is registered before Prepare, so assemblies embedded as resources can be
            // resolved when the install code first needs them.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(LoadComponentAssembly);
            Prepare();
        }

        /// <summary>
        /// Any failure while reading the current identity is treated as not an Administrator.
        /// </summary>
        private bool IsUserAdministrator() {
            try {
                //get the currently logged in user
                System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);
                return (principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator));
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Resolves a missing assembly from this executable's embedded resources by writing it to
        /// the temp folder and loading it from there. It returns null when nothing matches or
        /// anything fails, which lets normal resolution fail as usual.
        /// </summary>
        private static Assembly LoadComponentAssembly(Object sender, ResolveEventArgs args) {
            try {
                Assembly thisExe = Assembly.GetExecutingAssembly();

                string resourceName = args.Name.Substring(0, args.Name.IndexOf(",")) + ".dll";
                string resource = null;

                foreach (string name in thisExe.GetManifestResourceNames()) {
                    // Case-insensitive suffix match, so a resource named with a namespace prefix
                    // such as "IDManager.Foo.dll" matches "Foo.dll". The first match wins.
                    if (resourceName.Length <= name.Length && string.Compare(resourceName, 0, name, name.Length - resourceName.Length, resourceName.Length, true) == 0) {
                        resource = name;
                        break;
                    }
                }

                if (resource == null) return null;

                // The whole resource is read into memory so it can be compared with, or written
                // to, the temp copy.
                using (Stream stream = thisExe.GetManifestResourceStream(resource)) {
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    stream.Close();

                    // A copy already in the temp folder is loaded only when it equals the embedded
                    // one; any other file of that name is overwritten with the embedded bytes.
                    if (System.IO.File.Exists(System.IO.Path.GetTempPath() + resource) && ((IStructuralEquatable)System.IO.File.ReadAllBytes(System.IO.Path.GetTempPath() + resource)).Equals(buffer, StructuralComparisons.StructuralEqualityComparer)) {
                        return Assembly.LoadFile(System.IO.Path.GetTempPath() + resource);
                    }

                    using (FileStream fStream = System.IO.File.Create(System.IO.Path.GetTempPath() + resource)) {
                        fStream.Write(buffer, 0, buffer.Length);
                        fStream.Close();

                        // LoadFile needs a path on disk, which is why the bytes are written out
                        // first instead of being loaded from memory.
                        return Assembly.LoadFile(System.IO.Path.GetTempPath() + resource);
                    }
                }
            }
            catch(Exception) {
                return null;
            }
        }

        /// <summary>
        /// Builds the installer executable from the web application folder AppPath. Every failure
        /// is reported in a message box, not thrown, and the temp build folder is removed at the
        /// end in every case.
        /// </summary>
        private void CreateInstaller(string AppPath, string OutFileName) {
            // FullName of this folder ends with a backslash, which later concatenations such as
            // "Errors.txt" rely on.
            DirectoryInfo TempDir = new DirectoryInfo(Path.GetTempPath() + "IDManager.Pub\\");
            try {
                if (TempDir.Exists) {
                    // Starting from an empty folder keeps files from an earlier build out of the
                    // package.
                    TempDir.Delete(true);
                }
                TempDir.Create();

                // A quote would end the quoted arguments early, and cmd.exe would expand %
                // sequences as environment variables, so such paths are refused.
                if (AppPath.IndexOfAny(new char[] { '"', '%' }) != -1) throw new Exception("Percorso non valido: " + AppPath);

                // Runs aspnet_compiler under cmd.exe so that its output can be redirected to
                // Errors.txt in the source folder. The outer pair of quotes around the whole /c
                // command keeps cmd.exe from stripping the inner quotes.
                string Param = @"/c """"{0}aspnet_compiler.exe"" -p ""{1}"" -v IDManager -f -c -nologo -u ""{2}"" > ""{3}\Errors.txt""""";
                // The source and temp folders are passed without a trailing backslash. A backslash
                // just before a closing quote would escape the quote when the compiler parses its
                // arguments. The runtime directory already ends in a separator, so {0} joins
                // straight onto the file name.
                string Parms = String.Format(Param, 
                    System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(),
                    AppPath.TrimEnd('\\'),
                    TempDir.FullName.Substring(0, TempDir.FullName.Length - 1),
                    AppPath
                    );

                // A hidden window, and WaitForExit, make the build finish before its output folder
                // is cleaned and zipped.
                ProcessStartInfo psi = new ProcessStartInfo(System.Environment.SystemDirectory + "\\cmd.exe", Parms);
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                Process p2 = Process.Start(psi);
                p2.WaitForExit();
                if (p2.ExitCode != 0) throw new Exception("La compilazione/copia è fallita... controllare il file Errors.txt");

                // Errors.txt is removed from the compiled output so it does not end up in the
                // package.
                FileInfo FI = new FileInfo(TempDir.FullName + "Errors.txt");
                FI.Delete();

                // Works on the compiled copy, so the source folder itself is left untouched.
                CleanUpDir(TempDir.FullName);

                Chilkat.Zip z = new Chilkat.Zip();
                z.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE");               

                // Written to the temp root, outside TempDir, so AppendFiles does not pick up the
                // zip itself.
                string Zip = Path.GetTempPath() + "IDMDATA.zip";
                if (!z.NewZip(Zip)) throw new Exception("Impossibile creare lo zip " + Zip + "\n" + z.LastErrorText);

                string TempFile = TempDir.FullName + "IDManager.ico";
                // The installer icon is embedded under this resource name; it is written out
                // because the zip library adds files from disk.
                Stream MyEmbedded = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("IDManager.IDManager.ico");
                if (MyEmbedded == null) throw new Exception("Errore nell'estrazione del file IDManager.ico");

                byte[] Buffer = new byte[MyEmbedded.Length];
                MyEmbedded.Read(Buffer, 0, Buffer.Length);
                MyEmbedded.Close();
                FileStream TempEmbedded = File.Create(TempFile);
                TempEmbedded.Write(Buffer, 0, Buffer.Length);
                TempEmbedded.Close();

                // The icon goes into the archive first; Next deletes it again from the install
                // folder after extraction.
                if (!z.AppendOneFileOrDir(TempFile)) throw new Exception("Impossibile aggiungere il file IDManager.ico\n" + z.LastErrorText);

                // Adds the whole compiled folder recursively.
                if (!z.AppendFiles(TempDir.FullName, true)) throw new Exception("Errore durante l'inserimento dei file\n" + z.LastErrorText);

                if (!z.WriteZipAndClose()) throw new Exception("Errore durante la chiusura del file ZIP\n" + z.LastErrorText);

                // The running executable becomes the installer. Its copy gets the zip embedded
                // under the name IDMDATA, which is the name NextButton_Click opens with
                // OpenMyEmbedded.
                File.Copy(System.Windows.Forms.Application.ExecutablePath, OutFileName, true);
                if (!z.AddEmbedded(OutFileName, "IDMDATA", Zip)) throw new Exception("Errore durante l'inserimento dello ZIP all'interno dell'installatore\n" + z.LastErrorText);

                FileInfo finfo = new FileInfo(OutFileName);
                finfo.CreationTime = DateTime.Now;

                // Once embedded in the executable, the standalone zip is no longer needed.
                FI = new FileInfo(Zip);
                FI.Delete();

                // Signs the finished installer; a non-zero exit code is reported with its value.
                psi = new ProcessStartInfo("C:\\Program Files (x86)\\Microsoft Visual Studio 8\\SDK\\v2.0\\Bin\\signtool.exe", "sign /f C:\\INDE\\Cert\\obrivia.pfx /p YOUR_PFX_PASSWORD \"" + OutFileName + "\"");
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                p2 = Process.Start(psi);
                p2.WaitForExit();
                if (p2.ExitCode != 0) throw new Exception("La firma dell'EXE è fallita (EXIT CODE = " + p2.ExitCode + ")");

                MessageBox.Show("OK");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

            // The temp folder is removed whether packaging succeeded or failed. Refresh re-reads
            // Exists, which was read before the folder was created.
            TempDir.Refresh();
            if (TempDir.Exists)
                TempDir.Delete(true);

        }

        /// <summary>
        /// Strips the compiled copy at AppPath down to what is shipped. AppPath must end with a
        /// backslash, because every name is appended directly. The temp and logs folders are
        /// recreated empty, and the listed files and folders are deleted only if they exist. The
        /// RD3, RD4 and jqplot steps at the end expect their folders and full.js to be present; any
        /// exception goes back to CreateInstaller, which reports it.
        /// </summary>
        private void CleanUpDir(string AppPath) {
            DirectoryInfo TempDir;
            FileInfo FI;
            if ((TempDir = new DirectoryInfo(AppPath + "temp\\")).Exists) TempDir.Delete(true);
            TempDir.Create();
            if ((TempDir = new DirectoryInfo(AppPath + "logs\\")).Exists) TempDir.Delete(true);
            TempDir.Create();
            if ((FI = new FileInfo(AppPath + "Bin\\IDWS.dll")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "Interop.NetFwTypeLib.dll")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDWS.DLL")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDWS_IDManager.bat")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDWS_IDManager.exe")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDWS8_IDManager.exe")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "InstComp.rsp")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDManager.sln")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "IDManager.suo")).Exists) FI.Delete();
            if ((TempDir = new DirectoryInfo(AppPath + "ckeditor\\")).Exists) TempDir.Delete(true);
            if ((TempDir = new DirectoryInfo(AppPath + "help\\")).Exists) TempDir.Delete(true);

            if ((FI = new FileInfo(AppPath + "Report.htm")).Exists) FI.Delete();

            if ((FI = new FileInfo(AppPath + "tb1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "tb2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "page1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "page2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "validate1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "validate2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "login1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "sb1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "sb2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "header.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "menu1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "menu2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "formlist1.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "formlist2.htm")).Exists) FI.Delete();
            if ((FI = new FileInfo(AppPath + "welcome.htm")).Exists) FI.Delete();
            // full.js is moved out and back so that RD3 ends up containing only that file.
            new FileInfo(AppPath + "RD3\\full.js").MoveTo(AppPath + "full.js");
            new DirectoryInfo(AppPath + "RD3\\").Delete(true);
            new DirectoryInfo(AppPath + "RD3\\").Create();
            new FileInfo(AppPath + "full.js").MoveTo(AppPath + "RD3\\full.js");
            new DirectoryInfo(AppPath + "RD4\\").Delete(true);
            new DirectoryInfo(AppPath + "jqplot\\").Delete(true);
        }

        /// <summary>
        /// Opens a subkey in the registry view chosen by options. It returns null when the parent
        /// is null, the parent has no native handle, or RegOpenKeyEx fails.
        /// </summary>
        private static Microsoft.Win32.RegistryKey _openSubKey(Microsoft.Win32.RegistryKey parentKey, string subKeyName, bool writable, RegWow64Options options) {
            // Mono keeps the registry in files, with no native handle and no 64-bit view, so there
            // the key is opened directly.
            if (Type.GetType("Mono.Runtime") != null) return parentKey == null ? null : parentKey.OpenSubKey(subKeyName, writable);
            // A zero handle cannot be passed to the native call, so the key is treated as not
            // found.
            if (parentKey == null || _getRegistryKeyHandle(parentKey) == IntPtr.Zero) return null;

            int samDesired = (int)RegistryRights.ReadKey;
            if (writable) samDesired = (int)RegistryRights.WriteKey;

            int hkResult;
            // The access mask and the view flag are combined into one samDesired value, as
            // RegOpenKeyEx expects.
            int regOpenKeyExRes = RegOpenKeyEx(_getRegistryKeyHandle(parentKey), subKeyName, 0, samDesired | (int)options, out hkResult);
            if (regOpenKeyExRes != 0) return null;
            // ownsHandle is passed as false, so disposing the returned key does not close the
            // native handle.
            return _pointerToRegistryKey((IntPtr)hkResult, writable, false);
        }

        /// <summary>
        /// Reads the native handle from RegistryKey's non-public hkey field through reflection. On
        /// a runtime without that field, fieldInfo is null and the GetValue call throws.
        /// </summary>
        private static IntPtr _getRegistryKeyHandle(Microsoft.Win32.RegistryKey registryKey) {
            Type regKeyType = typeof(Microsoft.Win32.RegistryKey);
            System.Reflection.FieldInfo fieldInfo = regKeyType.GetField("hkey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Runtime.InteropServices.SafeHandle shandle = (System.Runtime.InteropServices.SafeHandle)fieldInfo.GetValue(registryKey);
            return shandle.DangerousGetHandle();
        }

        /// <summary>
        /// Wraps a native key handle in a RegistryKey through the non-public constructors of
        /// SafeRegistryHandle (IntPtr, bool) and RegistryKey (SafeRegistryHandle, bool), since
        /// neither is public.
        /// </summary>
        private static Microsoft.Win32.RegistryKey _pointerToRegistryKey(IntPtr hKey, bool writable, bool ownsHandle) {
            //we want to use RegistryKey's internal constructor which takes an unmanaged handle
            System.Reflection.BindingFlags privateConstructors = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // SafeRegistryHandle is looked up by name in the assembly that defines
            // SafeHandleZeroOrMinusOneIsInvalid.
            Type safeRegistryHandleType = typeof(Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid).Assembly.GetType("Microsoft.Win32.SafeHandles.SafeRegistryHandle");
            Type[] safeRegistryHandleConstructorTypes = new Type[] { typeof(IntPtr), typeof(bool) };
            System.Reflection.ConstructorInfo safeRegistryHandleConstructor = safeRegistryHandleType.GetConstructor(privateConstructors, null, safeRegistryHandleConstructorTypes, null);
            object safeHandle = safeRegistryHandleConstructor.Invoke(new object[] { hKey, ownsHandle });
            Type registryKeyConstructorType = typeof(Microsoft.Win32.RegistryKey);
            Type[] registryKeyConstructorTypes = new Type[] { safeRegistryHandleType, typeof(bool) };
            System.Reflection.ConstructorInfo registryKeyConstructor = registryKeyConstructorType.GetConstructor(privateConstructors, null, registryKeyConstructorTypes, null);
            return (Microsoft.Win32.RegistryKey)registryKeyConstructor.Invoke(new object[] { safeHandle, writable });
        }


        /// <summary>
        /// Prepare is the first step of installation procedure. It will check if exist any other instance of IDManager installed and collect all web site info.
        /// </summary>
        private void Prepare() {
            // Stays empty unless a check fails after the user declines to continue; only then is a
            // help page opened after the error.
            string URL = "";
            try {
                using (Microsoft.Win32.RegistryKey parentkey = _openSubKey(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\InetStp", false, RegWow64Options.KEY_WOW64_64KEY)) {
                    if (parentkey == null) {
                        if (MessageBox.Show("Cannot find a valid IIS installation. Do you want to continue with the installation procedure?", "IDManager installer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                            URL = "http://doc.vendor.example/IDManagerErr.htm#IISNotInst";
                            throw new Exception("Cannot install IDManager: IIS not installed");
                        }
                    }
                    else {
                        // The default of -1 covers missing values; the cast expects DWORD values.
                        // With -1, neither the IIS 7 branch nor the IIS 6 branch below runs.
                        IISMajVersion = (int)parentkey.GetValue("MajorVersion", -1);
                        IISMinVersion = (int)parentkey.GetValue("MinorVersion", -1);
                    }
                }
                // IIS 7 and later expose their installed features under InetStp\Components. If
                // that subkey is missing, key is null and the catch below reports the exception
                // and closes the form.
                if (IISMajVersion >= 7) {
                    using (Microsoft.Win32.RegistryKey key = _openSubKey(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\InetStp\Components", false, RegWow64Options.KEY_WOW64_64KEY)) {
                        object O = key.GetValue("ASPNET");
                        if (O == null || (int)O == 0) {
                            O = key.GetValue("ASPNET45");
                            if (O == null || (int)O == 0) {
                                if (MessageBox.Show("ASP.NET is not enabled. Do you want to continue with the installation procedure?", "IDManager installer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                                    URL = "http://doc.vendor.example/IDManagerErr.htm#ASPNETNotEnab";
                                    throw new Exception("Cannot install IDManager: ASP.NET not enabled");
                                }
                            }
                            else {
                                ASPNet4 = true;
                            }
                        }
                        // The Metabase feature is checked because the rest of the installer works
                        // through the IIS 6-style directory provider.
                        O = key.GetValue("Metabase");
                        if (O == null || (int)O == 0) {
                            if (MessageBox.Show("IIS 6 compatibility not enabled. Do you want to continue with the installation procedure?", "IDManager installer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                                URL = "http://doc.vendor.example/IDManagerErr.htm#IIS6CompNotEnab";
                                throw new Exception("Cannot install IDManager: IIS 6 compatibility not enabled");
                            }
                        }
                    }
                }
                else if (IISMajVersion == 6) {
                    // IIS 6 records its optional components under the OC Manager subcomponents
                    // key, so ASP and ASP.NET are checked there instead.
                    using (Microsoft.Win32.RegistryKey key = _openSubKey(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\Windows\CurrentVersion\Setup\OC Manager\Subcomponents", false, RegWow64Options.KEY_WOW64_64KEY)) {
                        object O = key.GetValue("iis_asp");
                        if (O == null || (int)O == 0) {
                            O = key.GetValue("aspnet");
                            if (O == null || (int)O == 0) {
                                if (MessageBox.Show("ASP not enabled. Do you want to continue with the installation procedure?", "IDManager installer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                                    URL = "http://doc.vendor.example/IDManagerErr.htm#ASPNotEnab";
                                    throw new Exception("Cannot install IDManager: ASP not enabled");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // The message is shown before the help page, and the form is closed, so
                // installation ends at this point.
                MessageBox.Show(ex.Message);
                Close();
                if (URL.Length > 0)
                    Process.Start("iexplore.exe", URL);
                return;
            }

            try {
                DirectoryEntry OurFound = null;
                
                // The W3SVC children include more than web sites, so only IIsWebServer entries are
                // kept.
                DirectoryEntry de = new DirectoryEntry("IIS://localhost/W3SVC");
                foreach (DirectoryEntry web in de.Children) {//Search for all web sites
                    if (web.SchemaClassName != "IIsWebServer") continue;

                    // Items and AllWebSites are appended together, keeping index i in the combo
                    // box pointing to AllWebSites[i].
                    AllWebSites.Add(web);
                    WebSite.Items.Add(web.Properties["ServerComment"].Value);

                    DirectoryEntry root = new DirectoryEntry(web.Path + "/Root");
                    //For each web site, search if IDManager is installed on ROOT folder.
                    if (OurFound == null && new FileInfo(root.Properties["Path"].Value.ToString() + "\\IDManager.aspx").Exists) {
                        OurFound = root;
                        // Tag is set to true around the assignment so that
                        // WebSite_SelectedIndexChanged returns at once and does not overwrite the
                        // path.
                        WebSite.Tag = true; WebSite.SelectedIndex = WebSite.Items.Count - 1; WebSite.Tag = false;
                    }
                }
                //If IDManager is not installed on the ROOT folder, search all website for a virtual dir called IDManager
                if (OurFound == null) {
                    // Second pass, used only when no root install exists: the first site with an
                    // IDManager virtual directory wins. Find throws when the child is absent,
                    // which the empty catch treats as not found.
                    for (int y = 0; y < AllWebSites.Count; y++) {
                        DirectoryEntry web = (DirectoryEntry)AllWebSites[y];
                        DirectoryEntry root = new DirectoryEntry(web.Path + "/Root");
                        try {
                            DirectoryEntry data = root.Children.Find("IDManager", root.SchemaClassName);
                            if (data != null) {
                                OurFound = data;
                                WebSite.Tag = true; WebSite.SelectedIndex = y; WebSite.Tag = false;
                                break;
                            }
                        }
                        catch (Exception) { }
                    }
                }

                if (OurFound != null) {//Idmanager found, set the path to where to update the software
                    PathBox.Text = OurFound.Properties["Path"].Value.ToString();
                }
                else {
                    // With no existing install, the first site is proposed, with an IDManager
                    // subfolder under its root path. With no sites at all, AllWebSites[0] throws,
                    // the outer catch swallows it, and the path box stays empty.
                    WebSite.Tag = true; WebSite.SelectedIndex = 0; WebSite.Tag = false;
                    DirectoryEntry web = (DirectoryEntry)AllWebSites[0];
                    DirectoryEntry root = new DirectoryEntry(web.Path + "/Root");
                    PathBox.Text = root.Properties["Path"].Value.ToString() + "\\IDManager\\";
                }
            }
            catch (Exception) { }
        }

       
        /// <summary>
        /// Recomputes the proposed path for the site the user picks, using the same order as
        /// Prepare: root install first, then the IDManager virtual directory, then a new IDManager
        /// subfolder.
        /// </summary>
        private void WebSite_SelectedIndexChanged(object sender, EventArgs e) {
            if (WebSite.Tag != null && (bool)WebSite.Tag)
                return;
            
            // Relies on the shared indexes between the combo box items and AllWebSites.
            DirectoryEntry web = (DirectoryEntry)AllWebSites[WebSite.SelectedIndex];
            DirectoryEntry root = new DirectoryEntry(web.Path + "/Root");
            if(new FileInfo(root.Properties["Path"].Value.ToString() + "\\IDManager.aspx").Exists) {
                PathBox.Text = root.Properties["Path"].Value.ToString();
                return;
            }
            try {
                // Find throws when there is no such child; the catch falls through to the default
                // path below.
                DirectoryEntry data = root.Children.Find("IDManager", root.SchemaClassName);
                if (data != null) {
                    PathBox.Text = data.Properties["Path"].Value.ToString();
                    return;
                }
            }
            catch (Exception) { }

            PathBox.Text = root.Properties["Path"].Value.ToString() + "\\IDManager\\";
            
        }

        private void PathChange_Click(object sender, EventArgs e) {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = PathBox.Text;
            fbd.Description = "Select the directory where to install IDManager";
            if (fbd.ShowDialog() == DialogResult.OK) {
                // Adds a separator only when needed. "D:\Web" becomes "D:\Web\IDManager\" and
                // "D:\" becomes "D:\IDManager\".
                PathBox.Text = fbd.SelectedPath + (fbd.SelectedPath.Length == 0 || fbd.SelectedPath[fbd.SelectedPath.Length - 1] != '\\' ? "\\" : "") + "IDManager\\" ;
            }
            
        }

        private void CancButton_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Installs or updates in the folder from PathBox. The archive is always extracted. IIS
        /// configuration, permissions and ASP.NET registration run only when no existing install is
        /// found for the selected site. It then checks the page over HTTP and closes the form.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e) {
            string SourcePath = PathBox.Text;
            // A trailing backslash is needed because later paths such as "IDManager.ico" and
            // "Temp\" are appended directly to DI.FullName.
            if (SourcePath.Length > 0 && SourcePath[SourcePath.Length -1] != '\\') SourcePath += "\\";
            
            DirectoryInfo DI = null;
            try {
                DI = new DirectoryInfo(SourcePath);
                if (!DI.Exists) {
                    // Create also builds any missing parent folders; an invalid path throws and
                    // sends the user back to the path box.
                    DI.Create();
                }
            }
            catch (Exception) {
                MessageBox.Show("You have to specity a valid path");
                PathBox.Focus();
                return;
            }

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            try {
                Chilkat.Zip MyZip = new Chilkat.Zip();
                MyZip.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE");
                // Opens the zip that CreateInstaller embedded into this executable under IDMDATA;
                // it fails when the executable was not built by packaging mode.
                if (!MyZip.OpenMyEmbedded("IDMDATA")) throw new Exception("Installer validation error.\n\nPlease contact Technical Support and report this problem.");
                if (!MyZip.Extract(DI.FullName)) throw new Exception("Installer extraction error.\n\nPlease contact Technical Support and report this problem.");

                FileInfo FI;
                // The icon was only packed for the installer, so it is removed from the installed
                // files.
                if ((FI = new FileInfo(DI.FullName + "IDManager.ico")).Exists)
                    FI.Delete();

                DirectoryEntry OurWeb = (DirectoryEntry)AllWebSites[WebSite.SelectedIndex];
                DirectoryEntry OurRoot = new DirectoryEntry(OurWeb.Path + "/Root");
                DirectoryEntry OurFound = null;
                if (new FileInfo(OurRoot.Properties["Path"].Value.ToString() + "\\IDManager.aspx").Exists) {
                    // For a root install the site entry itself is used. Its schema class is
                    // IIsWebServer, which keeps /IDManager out of the URL built below.
                    OurFound = OurWeb;
                }
                else {
                    try {
                        OurFound = OurRoot.Children.Find("IDManager", OurRoot.SchemaClassName);
                    }
                    catch (Exception) { }
                }

                bool Install = false;

                // Only a fresh install reaches here: existing installs keep their IIS settings and
                // permissions, and only their files are replaced.
                if (OurFound == null) {
                    Install = true;
                    OurFound = OurRoot.Children.Add("IDManager", OurRoot.SchemaClassName);
                    // The new virtual directory is committed first so that the application can be
                    // created on it.
                    OurFound.CommitChanges();
                    if (IISMajVersion >= 7) {
                        string AppPoolName = null;
                        try { 
                            DirectoryEntry apppools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools"); 
                            // An existing IDManager app pool is reused rather than added a second
                            // time.
                            foreach (DirectoryEntry child in apppools.Children) {
                                if (child.Name == "IDManager") {
                                    AppPoolName = child.Name;
                                    break;
                                }
                            }
                            if (AppPoolName == null) {
                                AppPoolName = "IDManager";
                                DirectoryEntry apppool = apppools.Children.Add(AppPoolName, "IIsApplicationPool");
                                apppool.Properties["Enable32BitAppOnWin64"][0] = true;
                                apppool.Properties["ManagedPipelineMode"][0] = 0; //integrated
                                // The runtime matches what Prepare found: v4.0 when only ASPNET45
                                // was enabled, and v2.0 otherwise.
                                apppool.Properties["ManagedRuntimeVersion"][0] = ASPNet4 ? "v4.0" : "v2.0" ;
                                apppool.Properties["PeriodicRestartTime"][0] = 0;
                                apppool.CommitChanges();
                            }
                        }
                        catch (Exception) {
                            // If the app pool list cannot be read or the pool cannot be created,
                            // the application falls back to this built-in pool.
                            AppPoolName = "Classic .NET AppPool";
                        }
                        // AppCreate3 takes the application mode, the pool name and a create-pool
                        // flag, and binds the new application to AppPoolName.
                        OurFound.Invoke("AppCreate3", new Object[] {
							/*AppMode*/2, 
							/*WPAppPool*/AppPoolName, false});
                    }
                    else {
                        OurFound.Invoke("AppCreate", new Object[] {
							/*AppMode*/true});
                    }
                    // The virtual directory points at the folder where the files were just
                    // extracted.
                    OurFound.Properties["Path"].Value = DI.FullName;
                    OurFound.Properties["AppFriendlyName"][0] = "IDManager";
                    OurFound.Properties["AccessRead"][0] = true;
                    OurFound.Properties["AccessScript"][0] = true;
                    OurFound.Properties["AppIsolated"][0] = 2;
                    OurFound.Properties["EnableDefaultDoc"][0] = true;
                    OurFound.Properties["DefaultDoc"][0] = "IDManager.aspx";
                    OurFound.CommitChanges();

                    // The anonymous account the new directory inherits may read and run the
                    // install folder's files.
                    string AspUser = OurFound.Properties["AnonymousUserName"][0].ToString();

                    // Rules are collected on one DirectorySecurity object and written with the
                    // single SetAccessControl call further down.
                    DirectorySecurity ds = DI.GetAccessControl();
                    ds.AddAccessRule(new FileSystemAccessRule(@AspUser,
                        FileSystemRights.ReadAndExecute,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow));

                    //ASP.NET in IIS 6 and NETWORK SERVICE in IIS7
                    if (IISMajVersion >= 6) {
                        // The Network Service account is resolved from its well-known SID, so the
                        // rule works regardless of the Windows display language.
                        System.Security.Principal.SecurityIdentifier identifier = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.NetworkServiceSid, null);
                        System.Security.Principal.NTAccount translated = (System.Security.Principal.NTAccount)identifier.Translate(typeof(System.Security.Principal.NTAccount));
                        ds.AddAccessRule(new FileSystemAccessRule(
							/*IdentityReference*/translated,
							/*FileSystemRights*/FileSystemRights.FullControl,
							/*InheritanceFlags*/InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
							/*PropagationFlags*/PropagationFlags.None,
							/*AccessControlType*/AccessControlType.Allow));

                        //Anonymous acsess to wwwroot dir in IIS7
                        if ((IISMajVersion == 7 && IISMinVersion == 5) || IISMajVersion > 7) {
                            // On IIS 7.5 and later, Network Service also gets read access to the
                            // site's root folder.
                            DirectoryInfo OurDir = new DirectoryInfo(OurRoot.Properties["Path"].Value.ToString() + "\\");
                            DirectorySecurity OurDS = OurDir.GetAccessControl();
                            OurDS.AddAccessRule(new FileSystemAccessRule(
								/*IdentityReference*/translated,
								/*FileSystemRights*/FileSystemRights.Read,
								/*InheritanceFlags*/InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
								/*PropagationFlags*/PropagationFlags.None,
								/*AccessControlType*/AccessControlType.Allow));
                            OurDir.SetAccessControl(OurDS);
                        }
                    }

                    DI.SetAccessControl(ds);
                   
                    // DI now refers to the Temp subfolder of the install, which receives its own
                    // rule below.
                    DI = new DirectoryInfo(DI.FullName + "Temp\\");
                    //IIS worker processes (IIS_IUSRS) get full control on the Temp folder
                    if (IISMajVersion >= 7) {
                        ds = DI.GetAccessControl();
                        ds.AddAccessRule(new FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier("S-1-5-32-568"),
                            FileSystemRights.FullControl,
                            InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                            PropagationFlags.None,
                            AccessControlType.Allow));
                        DI.SetAccessControl(ds);
                    }

                    // Builds the Framework folder next to the system folder; "C:\Windows\system32"
                    // gives "C:\Windows\Microsoft.NET\Framework\".
                    string NETFolder = Environment.SystemDirectory.Substring(0, Environment.SystemDirectory.LastIndexOf("\\")) + "\\Microsoft.NET\\Framework\\";
                    DirectoryInfo[] DIs = new DirectoryInfo(NETFolder).GetDirectories("v*.*");
                    if (DIs.Length > 0) {
                        System.Globalization.NumberFormatInfo dbl = new System.Globalization.NumberFormatInfo();
                        dbl.NumberDecimalSeparator = ".";
                        bool Registered = false;
                        // The outer loop tries version 2.0 folders first and later versions
                        // second; Registered stops both loops after the first run.
                        for (int i = 0; i < 2/*first .NET 2.0, then later versions*/ && !Registered; i++) {
                            for (int j = 0; j < DIs.Length && !Registered; j++) {
                                // Takes the three characters after the leading "v": "v2.0.50727"
                                // gives "2.0", which is 2, and "v4.0.30319" gives "4.0", which is
                                // 4. The number format uses "." so parsing does not depend on the
                                // system culture.
                                string VersNum = DIs[j].Name.Substring(1, 3);
                                decimal VersDec = 0;
                                if (decimal.TryParse(VersNum, System.Globalization.NumberStyles.Float, dbl, out VersDec)) {
                                    if ((i == 0 && VersDec == 2) || (i == 1 && VersDec > 2)) {
                                        // Maps the new IDManager application of the selected site
                                        // to that framework version's ASP.NET.
                                        ProcessStartInfo psi = new ProcessStartInfo(DIs[j].FullName + "\\aspnet_regiis", "-s \"/W3SVC/" + OurWeb.Name + "/Root/IDManager\"");
                                        psi.WindowStyle = ProcessWindowStyle.Hidden;
                                        Process p2 = Process.Start(psi);
                                        // Waits at most two seconds, and Registered is set
                                        // whatever the tool's result is.
                                        p2.WaitForExit(2000);
                                        Registered = true;
                                    }
                                }
                            }
                        }
                    }
                }
                
                string URL = null;
                if (OurWeb.Properties["ServerBindings"] != null && OurWeb.Properties["ServerBindings"][0] != null) {
                    string str = OurWeb.Properties["ServerBindings"][0].ToString();
                    URL = "http://";
                    string host = "";
                    if (str.LastIndexOf(":") != -1) {
                        host = str.Substring(str.LastIndexOf(":") + 1);
                    }
                    if (host.Length == 0) host = "localhost";
                    URL += host;
                    str = str.Substring(str.IndexOf(":") + 1);
                    str = str.Substring(0, str.IndexOf(":"));
                    URL += ":" + str;
                    // Only a virtual directory install adds /IDManager; a root install serves the
                    // page at the site root.
                    if (OurFound.SchemaClassName == "IIsWebVirtualDir") {
                        URL += "/IDManager";
                    }
                    URL += "/IDManager.aspx";
                }
                // Used when the site has no bindings property to build the URL from.
                if (URL == null) URL = "http://localhost/IDManager/IDManager.aspx";

                string Message = "";
                string WarnURL = "";
                try {
                    System.Net.HttpWebRequest http = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
                    http.CookieContainer = new System.Net.CookieContainer();
                    http.KeepAlive = true;
                    http.Headers.Set("Pragma", "no-cache");
                    http.Timeout = 30000; //Timeout after 30 sec.
                    http.Method = "GET";
                    // Any successful response counts as a working install.
                    System.Net.HttpWebResponse result = (System.Net.HttpWebResponse)http.GetResponse();

                    result.Close();
                    if (Install) Message = "IDManager installed successfully.";
                    else Message = "IDManager updated successfully.";
                }
                catch (System.Net.WebException ewe) {
                    // A response with an error status means the server answered but the page
                    // failed, so its status code is reported and a help page is queued.
                    if (ewe.Response != null) {
                        Message = "IDManager not installed correctly. Check the online documentation to identify the problem.\n\nStatus Code = " + (int)((System.Net.HttpWebResponse)ewe.Response).StatusCode + " - " + ((System.Net.HttpWebResponse)ewe.Response).StatusDescription;
                        WarnURL = "http://doc.vendor.example/IDManagerErr.htm#StatusCode";
                    }
                    else {
                        Message = "Cannot check if the manager has been successfully installed/updated.\n\nYou must check manually if the manager is working correctly\n\nError = " + ewe.Message;
                    }
                }
                catch (Exception eg) {
                    Message = "Cannot check if the manager has been successfully installed/updated.\n\nYou must check manually if the manager is working correctly\n\nError = " + eg.Message;
                }
                if(Message.Length > 0) 
                    MessageBox.Show(Message);
                Close();
                // The page is opened in Internet Explorer once the form is closed, whatever the
                // check found.
                if (URL.Length > 0) Process.Start("iexplore.exe", URL);
                if (WarnURL.Length > 0) Process.Start("iexplore.exe", WarnURL);
            }
            catch (Exception ex) {
                // The form stays open and the cursor is restored, so the user can change the path
                // and try again.
                MessageBox.Show(ex.Message);
                Cursor = Cursors.Arrow;
            }
        }
    }
}
