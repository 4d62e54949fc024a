/*
 * Static helpers for four areas: zip archives through the Chilkat Zip component, MD5 hashes of
 * files and row sets, IIS metabase work through DirectoryServices (app pools, virtual directories,
 * site start/stop, pool recycling), and process, service, impersonation and disk queries. Most
 * methods stand alone. HashRS writes a temporary file and hashes it with HashFile. StartStopSite
 * falls back to StartStopApp, which takes an application offline by placing app_offline.htm in its
 * folder. ImpersonateUser and DeImpersonateUser share one static impersonation context and must be
 * called as a pair.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using System.ServiceProcess;
using System.DirectoryServices;
using Chilkat;
using com.obrivia;

public class IDManagerLib
{
    /// <summary>
    /// Win32 logon through the ANSI entry point; it returns nonzero on success and writes the new
    /// token into phToken, which the caller must close with CloseHandle.
    /// </summary>
    [DllImport("advapi32.dll")]
    private static extern int LogonUserA(string lpszUserName,
        string lpszDomain, string lpszPassword, int dwLogonType,
        int dwLogonProvider, ref IntPtr phToken);

    /// <summary>
    /// Copies a logon token into a new token at the given impersonation level; nonzero means
    /// success.
    /// </summary>
    [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern int DuplicateToken(IntPtr hToken,
        int impersonationLevel,  ref IntPtr hNewToken);

    [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern bool RevertToSelf();

    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    private static extern bool CloseHandle(IntPtr handle);

	/// <summary>
	/// Holds the impersonation started by ImpersonateUser; being static it is shared by every
	/// caller in the process, and ImpersonateUser overwrites it, so DeImpersonateUser must run
	/// before the next impersonation.
	/// </summary>
	private static WindowsImpersonationContext m_impersonationContext;

    /// <summary>
    /// Zips every file under InputPath, recursing into subfolders, into the new archive
    /// ZipFileName; a null or empty Password gives an unencrypted archive. Any failing step returns
    /// false at once.
    /// </summary>
    public static bool ZipDir(string InputPath, string ZipFileName, string Password)
    {
        Zip zip = new Zip();
        // The component must be unlocked before any other call; Unzip, TestZipPassword and
        // UpgradeManager start with the same step.
        if (!zip.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE"))
            return false;
        if (Password != null && Password.Length > 0)
        {
            zip.PasswordProtect = true;
            zip.SetPassword(Password);
        }
        if (!zip.NewZip(ZipFileName))
            return false;
        if (!zip.AppendFiles(InputPath, true))
            return false;
        return zip.WriteZipAndClose();
    }

    /// <summary>
    /// Extracts the whole archive into OutputPath, which also serves as the component's temporary
    /// folder; the password is set before opening so encrypted entries can be read.
    /// </summary>
    public static bool Unzip(string ZipFileName, string OutputPath, string Password)
    {
        Zip zip = new Zip();
        if (!zip.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE"))
            return false;
        if (Password != null && Password.Length > 0)
        {
            zip.PasswordProtect = true;
            zip.SetPassword(Password);
        }
        zip.TempDir = OutputPath;
        if (!zip.OpenZip(ZipFileName))
            return false;
        bool res = zip.Extract(OutputPath);
        // The archive is closed even when extraction fails, and the extraction result is returned
        // afterwards.
        zip.CloseZip();
        return res;
    }

    /// <summary>
    /// Returns true when no password is given, so callers can test unconditionally; otherwise true
    /// only if the archive is protected (PasswordProtect set, or Encryption equal to 4) and
    /// VerifyPassword accepts the password. An unprotected archive with a non-empty password gives
    /// false.
    /// </summary>
    public static bool TestZipPassword(string ZipFileName, string Password)
    {
        if (Password == null || Password.Length == 0)
            return true;
        Zip zip = new Zip();
        if (!zip.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE"))
            return false;
        if (!zip.OpenZip(ZipFileName))
            return false;
        bool res = false;
        if (zip.PasswordProtect || zip.Encryption == 4)
        {
            zip.DecryptPassword = Password;
            res = zip.VerifyPassword();
        }
        zip.CloseZip();
        return res;
    }

    /// <summary>
    /// Returns the MD5 digest of the file's bytes as 32 uppercase hex digits: each byte becomes two
    /// lowercase digits ("x2"), e.g. 0x0A gives "0a", and the whole string is uppercased at the
    /// end. FileShare.Read makes the open fail while another process holds the file open for
    /// writing.
    /// </summary>
    public static string HashFile(string FileName)
    {
        FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
        MD5 md5 = new MD5CryptoServiceProvider();            
        byte[] hash = md5.ComputeHash(fs);
        fs.Close();        
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
            sb.Append(hash[i].ToString("x2"));
        return sb.ToString().ToUpper();
    }

    /// <summary>
    /// Hashes a row set's content by writing it to a temporary file and passing that file to
    /// HashFile; the cursor is moved to the first row and left at EOF.
    /// </summary>
    public static string HashRS(IDCachedRowSet RS)
    {
        string FileName = Path.GetTempFileName();
        BinaryWriter sw = new BinaryWriter(new FileStream(FileName, FileMode.Create));
        RS.MoveFirst();
        while (!RS.EOF())
        {
            // Field indexes run from 1 to GetNumFields inclusive.
            for (int i = 1; i <= RS.GetNumFields(); i++)
            {
                IDVariant value = RS.Get(i);
                // Write(byte[]) adds no length prefix or separator, so only the concatenated field
                // text is hashed: fields "ab","c" and "a","bc" give the same bytes. The bytes
                // depend on the system's default encoding.
                sw.Write(Encoding.Default.GetBytes(value.stringValue()));
            } 
            RS.MoveNext();
        }
        sw.Close();
        // The writer is closed first so every byte is on disk before hashing; the temporary file
        // is removed only after the hash is taken.
        string hash = HashFile(FileName);
        File.Delete(FileName);
        return hash;
    }

    /// <summary>
    /// Deletes the folder and everything under it; one trailing backslash is removed first, e.g.
    /// "C:\App\" becomes "C:\App".
    /// </summary>
    public static void RemoveDirEx(string path)
    {
        if (path[path.Length - 1] == '\\')
            path = path.Substring(0, path.Length - 1);
        Directory.Delete(path, true);
    }

    /// <summary>
    /// Adds an application pool under the metabase AppPools node; x64 false sets
    /// Enable32BitAppOnWin64 to true. Nothing is stored until CommitChanges.
    /// </summary>
    public static void CreateAppPool(string appPoolName, int dotNetVersion, bool x64)
    {
        DirectoryEntry AppPools = new DirectoryEntry("IIS://Localhost/W3SVC/AppPools");
        DirectoryEntry myAppPool = AppPools.Children.Add(appPoolName, "IIsApplicationPool");
        myAppPool.Properties["Enable32BitAppOnWin64"][0] = !x64;
        string netVer = "";
        // 2 maps to "v2.0" and 4 to "v4.0"; 6 and any other value leave the runtime version empty.
        switch (dotNetVersion)
        {
            case 2: netVer = "v2.0"; break;
            case 4: netVer = "v4.0"; break;
            case 6: netVer = ""; break;
        }
        myAppPool.Properties["ManagedRuntimeVersion"].Value = netVer;
        myAppPool.CommitChanges();
    }

    /// <summary>
    /// Creates a virtual directory under the root of IIS site 1 only when none of that name exists;
    /// an existing one is left untouched. A new one gets its physical folder, application settings,
    /// folder rights for the anonymous account and an aspnet_regiis registration.
    /// </summary>
    public static void CreateVirtDir(string VDirName, string PhysicalPath)
	{        
        // IIS major version from the InetStp registry key; it stays 0 when the key is missing.
        int MajorVersion = 0;         
        using(Microsoft.Win32.RegistryKey edits = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\InetStp", false))
            if (edits != null)
                MajorVersion = (int)edits.GetValue("MajorVersion", -1);        
        DirectoryEntry siteDe = new DirectoryEntry("IIS://localhost/W3SVC/1/Root");
		DirectoryEntry newDir = null;
		try
		{
			// Find throws when the entry is missing, so the exception is swallowed and a null
			// result means the directory must be created.
			newDir = siteDe.Children.Find(VDirName, siteDe.SchemaClassName);            
		}
		catch(Exception)
		{}    	
		if(newDir == null)
		{
			newDir = siteDe.Children.Add(VDirName, siteDe.SchemaClassName);
			newDir.CommitChanges();
            // Forward slashes become backslashes so the later joins with "\\" produce one kind of
            // separator.
            PhysicalPath = PhysicalPath.Replace("/", "\\");
            if (!Directory.Exists(PhysicalPath))            
                Directory.CreateDirectory(PhysicalPath);                            
            // On IIS 7 the application is created with AppCreate3 in the "Classic .NET AppPool"
            // pool; any other version uses AppCreate with true.
            if (MajorVersion == 7)                
                newDir.Invoke("AppCreate3", new object[] { 2, "Classic .NET AppPool", false });
            else
                newDir.Invoke("AppCreate", new object[] { true });
            newDir.Properties["Path"].Value = PhysicalPath;            
            newDir.Properties["AppFriendlyName"][0] = VDirName;
            newDir.Properties["AccessRead"][0] = true;
            newDir.Properties["AccessScript"][0] = true;
            newDir.Properties["AppIsolated"][0] = 2; // IN-PROCESS = 0, Medium = 1 , High out-of-process = 2;
            // When a page named after the directory exists, e.g. VDirName "Shop" with Shop.aspx in
            // the folder, it becomes the default document; a backslash is inserted only when the
            // path lacks one.
            FileInfo fi = new FileInfo(PhysicalPath + (PhysicalPath[PhysicalPath.Length - 1] == '\\' ? "" : "\\") + VDirName + ".aspx");
            if (fi.Exists)
            {
                newDir.Properties["EnableDefaultDoc"][0] = true;
                newDir.Properties["DefaultDoc"][0] = VDirName + ".aspx";
            }
            // When a wwwroot subfolder exists, the application is assigned to a pool named like
            // the directory, which CreateAppPool can create.
            bool hasApppPoolDir = Directory.Exists(PhysicalPath + "\\wwwroot"); 
            if (hasApppPoolDir)
                newDir.Properties["AppPoolId"].Value = VDirName;
   			newDir.CommitChanges();
            // The anonymous account is read from the committed node and granted read and execute
            // on the folder, inherited by subfolders and files.
            string AnonymousUserName = newDir.Properties["AnonymousUserName"][0].ToString();
            DirectoryInfo pathDi = new DirectoryInfo(PhysicalPath);
            DirectorySecurity ds = pathDi.GetAccessControl();
            ds.AddAccessRule(new FileSystemAccessRule(AnonymousUserName,
                        FileSystemRights.ReadAndExecute, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None, AccessControlType.Allow));
            pathDi.SetAccessControl(ds);
            // The anonymous user may change the application's file databases in its DB folder ($DB).
            pathDi = new DirectoryInfo(PhysicalPath + (PhysicalPath[PhysicalPath.Length - 1] == '\\' ? "" : "\\") + "DB\\");
            if (pathDi.Exists)
            {
                ds = pathDi.GetAccessControl();
                ds.AddAccessRule(new FileSystemAccessRule(AnonymousUserName,
                            FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                            PropagationFlags.None, AccessControlType.Allow));
                pathDi.SetAccessControl(ds);
            }
            // The anonymous user may change the application's temporary files in its Temp folder.
            pathDi = new DirectoryInfo(PhysicalPath + (PhysicalPath[PhysicalPath.Length - 1] == '\\' ? "" : "\\") + "Temp\\");
            // Unlike DB, the Temp folder is not checked, so it must exist or GetAccessControl
            // throws.
            ds = pathDi.GetAccessControl();
            ds.AddAccessRule(new FileSystemAccessRule(AnonymousUserName,
                        FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None, AccessControlType.Allow));
            pathDi.SetAccessControl(ds);            
            // The Framework folder sits beside the system folder, e.g. C:\Windows\System32 gives
            // C:\Windows\Microsoft.NET\Framework\.
            string rootPath = Environment.SystemDirectory.Substring(0, Environment.SystemDirectory.LastIndexOf("\\")) + "\\Microsoft.NET\\Framework\\"; 
            DirectoryInfo[] dnFMWDirs = new DirectoryInfo(rootPath).GetDirectories("v*.*");
            // scan for framework v2 first, then for later releases
            if (dnFMWDirs.Length > 0)
            {
                NumberFormatInfo fmt = new NumberFormatInfo();
                fmt.NumberDecimalSeparator = ".";
                bool found = false;
                // Pass 0 accepts only version 2.0; pass 1 runs only when no 2.0 folder was found
                // and takes the first folder above 2.0 in listing order.
                for (int j = 0; j < 2 && !found; j++)
                {
                    for (int i = 0; i < dnFMWDirs.Length && !found; i++)
                    {
                        // Characters 1 to 3 of the folder name are parsed with '.' as separator,
                        // e.g. "v2.0.50727" gives 2.0 and "v4.0.30319" gives 4.0.
                        string dirVer = dnFMWDirs[i].Name.Substring(1, 3);
                        decimal currVer = 0;
                        if (decimal.TryParse(dirVer, NumberStyles.Float, fmt, out currVer))
                            if ((j == 0 && currVer == 2.0m) || (j == 1 && currVer > 2.0m))
                            {
                                // aspnet_regiis -s installs script maps for the given metabase
                                // path; quotes are removed from the name so it stays one quoted
                                // argument. The process is not waited for.
                                Process.Start(dnFMWDirs[i].FullName + "\\aspnet_regiis", "-s \"/W3SVC/1/Root/" + VDirName.Replace("\"", "") + "\"");
                                found = true;
                            }
                    }
                }
            }                             
        }
	}	

	/// <summary>
	/// Removes the virtual directory from site 1's root and commits; Find throws when the name is
	/// absent, which ExistsVirtDir can check first.
	/// </summary>
	public static void DeleteVirtDir(string VDirName)
	{
		DirectoryEntry siteDe = new DirectoryEntry("IIS://localhost/W3SVC/1/Root");   
		siteDe.Children.Remove(siteDe.Children.Find(VDirName, siteDe.SchemaClassName));
		siteDe.CommitChanges();
	}

	/// <summary>
	/// Any exception from Find, including the one for a missing entry, is reported as false.
	/// </summary>
	public static bool ExistsVirtDir(string VDirName)
	{
		DirectoryEntry siteDe = new DirectoryEntry("IIS://localhost/W3SVC/1/Root");
		try
		{
			return siteDe.Children.Find(VDirName, siteDe.SchemaClassName) != null;
		}
		catch(Exception)
		{
			return false;
		}
	}
    
    /// <summary>
    /// Searches the IIsWebServer sites for one whose ServerComment equals VDirName and calls Start
    /// or Stop on the first match. Otherwise it looks for a virtual directory of that name under
    /// site 1 and toggles its offline page through StartStopApp; when neither exists it does
    /// nothing.
    /// </summary>
    public static void StartStopSite(string VDirName, bool Start)
    {
        bool found = false;
        // cerca nei web server                                       
        DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC");         
        foreach (DirectoryEntry Site in root.Children)
        {
             if (Site.SchemaClassName == "IIsWebServer")
             {
                string SiteName = (string)Site.Properties["ServerComment"].Value;
                // confronta il VDirName col ServerComment
                if (SiteName == VDirName)
                {
                    Site.Invoke(Start ? "Start" : "Stop", null);
                    found = true;
                    break;
                }
            }
        }
        // non trovato confrontando col ServerComment, cerca tra le directory virtuali
        if (!found)
        {
            DirectoryEntry siteDe = new DirectoryEntry("IIS://localhost/W3SVC/1/Root");
            DirectoryEntry newDir = null;
            try
            {
                newDir = siteDe.Children.Find(VDirName, siteDe.SchemaClassName);
            }
            catch (Exception)
            {}
            if (newDir == null)
                return;
            // The virtual directory's Path property gives the folder in which app_offline.htm is
            // placed or removed.
            StartStopApp((string)newDir.Properties["Path"].Value, Start);
        }
    }

    /// <summary>
    /// Starting deletes app_offline.htm and returns true, or false when there is none. Stopping,
    /// when no such file exists, copies unavailable.htm to app_offline.htm and returns true, even
    /// if the template is missing and nothing is copied; it returns false when the file is already
    /// there.
    /// </summary>
    public static bool StartStopApp(string appPath, bool Start)
    {
        FileInfo fi = new FileInfo(appPath + "\\app_offline.htm");
        if (Start)
        {
            if (fi.Exists)
            {
                fi.Delete();
                return true;
            }
            else
                return false;
        }
        else
        {
            if (!fi.Exists)
            {
                bool hasApppPoolDir = Directory.Exists(appPath + "\\wwwroot");
                // The template comes from wwwroot when that folder exists, but app_offline.htm is
                // always written in appPath itself.
                FileInfo fiDefault = new FileInfo(appPath + (hasApppPoolDir ? "\\wwwroot" : "") + "\\unavailable.htm");
                if (fiDefault.Exists)                
                    fiDefault.CopyTo(fi.FullName);
                if (hasApppPoolDir)
                    // aspetta affinchè il client scarichi la busy page
                    System.Threading.Thread.Sleep(30000);
                return true;
            }
            else
                return false;
        }
    }

    public static void CheckIIS()
    {
        DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC");         
        foreach (DirectoryEntry Site in root.Children)
        {
            if (Site.SchemaClassName != "IIsWebServer")
                continue;
        }        
	}

    /// <summary>
    /// Calls Recycle on each pool except the one whose name equals AppPool; the comparison is
    /// ordinal and case-sensitive.
    /// </summary>
    public static void RecycleAppPool(string AppPool)
    {
        // recycle all other APP-Pools    
        DirectoryEntry poolsRoot = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");
        DirectoryEntries allPools = poolsRoot.Children;
        foreach (DirectoryEntry pool in allPools)        
            if (!pool.Name.Equals(AppPool))
                pool.Invoke("Recycle", null);                    
    }

	/// <summary>
	/// Opens the zip stored as the IDMDATA resource inside ZipName and extracts it into Path,
	/// throwing a user message if either step fails. Path is joined to the icon name without a
	/// separator, so it must end with one; the extracted IDManager.ico is deleted.
	/// </summary>
	public static void UpgradeManager(string ZipName, string Path)
	{
        Chilkat.Zip unzip = new Chilkat.Zip();
        unzip.UnlockComponent("YOUR_CHILKAT_UNLOCK_CODE"); 
        bool success = unzip.OpenEmbedded(ZipName, "IDMDATA");
        if (!success)                    
            throw new Exception("Installator validation error.\n\nPlease contact Technical Support and report this problem.");           
        if (!unzip.Extract(Path))                    
            throw new Exception("Installator extraction error.\n\nPlease contact Technical Support and report this problem.");                    
        FileInfo fi = new FileInfo(Path + "IDManager.ico");
        if (fi.Exists)
            fi.Delete();
        unzip.CloseZip();        
	}
    
    /// <summary>
    /// Writes strBatch to a .bat file with a random numeric name in WorkPath, which must end with a
    /// separator, runs it through the shell and waits for it. The exit code goes into the caller's
    /// exitCode through set, and a failed delete of the batch file is ignored.
    /// </summary>
    public static void ExecuteBatch(string strBatch, string WorkPath, IDVariant exitCode)
    {
        string fileBatch = WorkPath + "BATCH" + new Random().Next().ToString() + ".bat";
        StreamWriter sw = new StreamWriter(fileBatch);
        sw.Write(strBatch);
        sw.Flush();
        sw.Close();
        // crea il processo ed attendi
        Process oProcess = new Process();
        oProcess.StartInfo.FileName = fileBatch;
        oProcess.StartInfo.UseShellExecute = true;
        oProcess.StartInfo.CreateNoWindow = true;
        oProcess.Start();
        oProcess.WaitForExit();
        // torna il codice di ritorno
        exitCode.set(new IDVariant((long)oProcess.ExitCode));
        try
        {
            FileInfo fi = new FileInfo(fileBatch);
            fi.Delete();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Logs on as UserName and impersonates that account on the current thread until
    /// DeImpersonateUser; a null or empty name returns without impersonating and without error. A
    /// failed logon or duplication ends in an exception naming the user.
    /// </summary>
    public static void ImpersonateUser(string UserName, string Password)
    {
        m_impersonationContext = null;
        if (UserName == null || UserName.Length == 0)
            return;
        string Domain = "localhost";
        if (UserName.IndexOf("\\") != -1)
        {
            Domain = UserName.Substring(0,UserName.IndexOf("\\"));
            UserName = UserName.Substring(UserName.IndexOf("\\") + 1);
        }        
        int LOGON32_PROVIDER_DEFAULT = 0;
        int LOGON32_LOGON_INTERACTIVE = 2;
        IntPtr tokenHandle = IntPtr.Zero;
		IntPtr dupeTokenHandle = IntPtr.Zero;
		// Any current impersonation is dropped first so the logon runs as the process account; if
		// RevertToSelf fails nothing else is tried and the method throws.
		if (RevertToSelf())
        { 
			if	(LogonUserA(UserName, Domain, Password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, ref tokenHandle) != 0)
                if (DuplicateToken(tokenHandle, 2, ref dupeTokenHandle) != 0)
                {
                    WindowsIdentity newId = new WindowsIdentity(dupeTokenHandle);
                    m_impersonationContext = newId.Impersonate();
                }
        }
		// Both handles are closed whether or not the logon succeeded; an impersonation already
		// started stays in effect.
		if (tokenHandle != IntPtr.Zero)
            CloseHandle(tokenHandle);
		if (dupeTokenHandle != IntPtr.Zero)
            CloseHandle(dupeTokenHandle);
        if (m_impersonationContext == null)
            throw new Exception("Can't impersonate " + UserName);
    }

    /// <summary>
    /// Undoes and clears the stored impersonation; with none stored it does nothing, so a second
    /// call is harmless.
    /// </summary>
    public static void DeImpersonateUser()
    {
        if (m_impersonationContext != null)
        {
            m_impersonationContext.Undo();
            m_impersonationContext = null;
        }
    }

    /// <summary>
    /// Stops the service and waits up to 20 seconds for Stopped, then starts it and waits up to 20
    /// seconds for Running; WaitForStatus throws System.ServiceProcess.TimeoutException when a wait
    /// runs out.
    /// </summary>
    public static void RestartService(string serviceName)
    {
        ServiceController sc = new ServiceController(serviceName);
        TimeSpan timeout = TimeSpan.FromMilliseconds(20000);

        sc.Stop();
        sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

        timeout = TimeSpan.FromMilliseconds(20000);

        sc.Start();
        sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
    }

    /// <summary>
    /// Total size in MiB, bytes divided by 1024 twice: 536870912000 bytes gives 512000. As a float,
    /// about 7 significant digits are kept.
    /// </summary>
    public static float DiskSize(string drive)
    {
        DriveInfo driveInfo = new DriveInfo(drive);
        return driveInfo.TotalSize / 1024f / 1024f;
    }

    /// <summary>
    /// Space available to the current user, in MiB as in DiskSize.
    /// </summary>
    public static float DiskFreeSpace(string drive)
    {
        DriveInfo driveInfo = new DriveInfo(drive);
        return driveInfo.AvailableFreeSpace / 1024f / 1024f;
    }

    /// <summary>
    /// Decodes the base64 text and writes the bytes, replacing any existing file; invalid input
    /// throws FormatException before the file is touched.
    /// </summary>
    public static void Base64ToFile(string base64, string filePath)
    {
        File.WriteAllBytes(filePath, Convert.FromBase64String(base64));
    }
}
