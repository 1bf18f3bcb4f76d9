/*
 * Packs folders into zip archives and unpacks zip archives into folders with SharpZipLib, working
 * either on files on disk or on in-memory byte arrays. The compress methods walk a directory tree
 * recursively. They turn each file path into an entry name relative to a root and write every
 * entry to one shared ZipOutputStream, which the top-level caller then finishes and closes. The
 * extract methods read entries in archive order from a ZipInputStream and use IsInsideFolder to
 * skip entries whose resolved path falls outside the destination. They create any missing folders,
 * then copy each entry's bytes in fixed-size chunks. Unzipfile also reports its start and its
 * completion through static events.
 */
using System;
using System.Collections;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;

/// <summary>
/// All members are static, so the unzip events are shared: every handler attached anywhere receives
/// the notifications of every Unzipfile call.
/// </summary>
public class MyUtil
{
    #region 壓縮所有檔案及資料夾

    /// <summary>
    /// 建立壓縮檔
    /// </summary>
    /// <param name="inputFolderPath"></param>
    /// <param name="outputPathAndFile"></param>
    public static void ZipFiles(string inputFolderPath, string outputPathAndFile)
    {

        // Collects every file under inputFolderPath in depth-first order, plus a trailing-slash
        // marker for each completely empty folder.
        ArrayList ar = MyUtil.GenerateFileList(inputFolderPath); //generate file list
        // Entry names keep the input folder's own name. For C:\data\app, the parent C:\data has 7
        // characters, plus 1 for the separator gives 8, so C:\data\app\x.dll becomes app\x.dll.
        int TrimLength = (Directory.GetParent(inputFolderPath)).ToString().Length;
        //find number of chars to remove     from original filename
        TrimLength += 1;
        //remove '\'
        ZipOutputStream oZipStream = new ZipOutputStream(File.Create(outputPathAndFile));
        //create zip stream
        oZipStream.SetLevel(9);
        string Fil;
        ZipEntry oZipEntry;
        foreach (string Fil_loopVariable in ar)
        {
            Fil = Fil_loopVariable;
            //for each file, generate a zipentry
            oZipEntry = new ZipEntry(Fil.Remove(0, TrimLength));
            // Each entry must be opened with PutNextEntry before its bytes are written; directory
            // markers get an entry with no data.
            oZipStream.PutNextEntry(oZipEntry);

            // Markers added by GenerateFileList end with '/', which marks a directory entry in
            // zip, so no file is opened for them.
            if (Fil.EndsWith(@"/") == false)
            {
                //if a file ends with '/' its a directory
                FileStream fsr = File.OpenRead(Fil);
                // The whole file is read into one buffer sized to its length, so each file is held
                // in memory in full while it is written.
                byte[] buffer = new byte[fsr.Length];
                fsr.Read(buffer, 0, buffer.Length);
                fsr.Close();
                oZipStream.Write(buffer, 0, buffer.Length);
            }
        }
        // Finish writes the archive's central directory; Close then closes the file created above.
        oZipStream.Finish();
        oZipStream.Close();
    }

    /// <summary>
    /// find and copy all files
    /// </summary>
    /// <param name="Dir"></param>
    /// <returns></returns>
    private static ArrayList GenerateFileList(string Dir)
    {
        // The result lists full paths: this folder's files first, then each subfolder's results,
        // in the order GetFiles and GetDirectories return them.
        ArrayList fils = new ArrayList();
        // Stays true only if this folder has no files directly in it.
        bool Empty = true;

        string file;
        object File;

        string[] scs;
        int cnt;
        scs = Directory.GetFiles(Dir);
        //if any files, add them
        cnt = 0;
        while (cnt < scs.Length)
        {
            file = scs[cnt];
            fils.Add(file); //add the file
            Empty = false;
            cnt += 1;
        }

        // A folder gets a 'path/' marker only when it has neither files nor subfolders, so empty
        // leaf folders survive in the archive, while a folder holding only subfolders is
        // represented through its children.
        if (Empty == true)
        {
            if (Directory.GetDirectories(Dir).Length == 0)
            {
                //if directory is completely empty, add it
                fils.Add(Dir + @"/");
            }
        }

        scs = Directory.GetDirectories(Dir);
        int cnt1;
        //repeat the process for each subdirectory 
        cnt1 = 0;
        while (cnt1 < scs.Length)
        {
            file = scs[cnt1];
                // The recursion appends the subfolder's whole list, so nesting depth equals folder
                // depth.
                foreach (object File_loopVariable in MyUtil.GenerateFileList(file))
                {
                    File = File_loopVariable;
                    fils.Add(File);
                }
            cnt1 += 1;
        }

        return fils; //return the file list
    }

    /// <summary>
    /// 將資料夾內符合條件的檔案及子資料夾加入壓縮串流
    /// </summary>
    /// <param name="srcDir">目前處理的資料夾</param>
    /// <param name="rootDir">根資料夾</param>
    /// <param name="filter">檔案篩選條件</param>
    /// <param name="zos">壓縮串流</param>
    public static void AddFilesFoldersToZip(string srcDir, string rootDir, string filter, ref ZipOutputStream zos)
    {
        // filter is a search pattern such as *.dll; it applies to files only, and every subfolder
        // is still visited. Folders with no matching files add no entries.
        string[] scs = Directory.GetFiles(srcDir, filter);
        int cnt = 0;
        while (cnt < scs.Length)
        {
            string file = scs[cnt];
            zos.SetLevel(9);
            FileInfo fi = new FileInfo(file);
            // The entry name is the current folder with rootDir stripped, plus '\' and the file
            // name. With rootDir C:\src and srcDir C:\src\bin, a.dll becomes \bin\a.dll; a file
            // directly in rootDir becomes \a.dll.
            ZipEntry entry = new ZipEntry(srcDir.Remove(0, rootDir.Length) + "\\" + fi.Name);

            // 寫入檔案
            FileStream fs = File.OpenRead(file);
            byte[] buffer = new byte[Convert.ToInt32(fs.Length)];
            fs.Read(buffer, 0, (int)fs.Length);
            // The last write time and size are set before PutNextEntry so that the entry header
            // carries them.
            entry.DateTime = fi.LastWriteTime;
            entry.Size = fs.Length;
            fs.Close();

            zos.PutNextEntry(entry);
            zos.Write(buffer, 0, buffer.Length);
            buffer = null;
            cnt += 1;
        }

        // Subfolders are handled after this folder's files, each with the same root and filter.
        scs = Directory.GetDirectories(srcDir);
        cnt = 0;
        //repeat the process for each subdirectory
        while (cnt < scs.Length)
        {
            string folder = scs[cnt];
            MyUtil.AddFilesFoldersToZip(folder, rootDir, filter, ref zos);
            cnt += 1;
        }
    }

    /// <summary>
    /// 壓縮資料夾為壓縮檔
    /// </summary>
    /// <param name="srcDir">被壓縮的資料夾</param>
    /// <param name="destZipFile">壓縮檔路徑</param>
    /// <param name="filter">檔案篩選條件</param>
    /// <returns>花費時間</returns>
    public static string CompressFolder(string srcDir, string destZipFile, string filter)
    {
        // The timing covers the whole walk and write; the result is milliseconds with two
        // decimals, e.g. 153.20ms.
        DateTime startTime = DateTime.Now;
        ZipOutputStream zos = new ZipOutputStream(File.Create(destZipFile));
        // srcDir is passed as both the current folder and the root, so entry names are relative to
        // it.
        MyUtil.AddFilesFoldersToZip(srcDir, srcDir, filter, ref zos);
        zos.Finish();
        zos.Flush();
        zos.Close();
        return (DateTime.Now - startTime).TotalMilliseconds.ToString("F") + "ms";
    }

    /// <summary>
    /// 解壓縮檔到指定資料夾
    /// </summary>
    /// <param name="zipFile">壓縮檔路徑</param>
    /// <param name="destDir">解壓縮的目的資料夾</param>
    /// <returns>花費時間</returns>
    public static string Decompress(string zipFile, string destDir)
    {
        DateTime startTime = DateTime.Now;
        ZipInputStream s = new ZipInputStream(File.OpenRead(zipFile));

        ZipEntry theEntry;
        while ((theEntry = s.GetNextEntry()) != null)
        {
            // Entry names are combined with destDir; an entry such as ..\x.dll resolves outside
            // destDir and is skipped.
            string fileName = Path.Combine(destDir, theEntry.Name);
            if (!MyUtil.IsInsideFolder(destDir, fileName))
                continue;
            FileInfo fi = new FileInfo(fileName);
            // The parent folder is created for every entry, directory entries included, before
            // directory entries are skipped.
            if (!Directory.Exists(fi.DirectoryName))
                Directory.CreateDirectory(fi.DirectoryName);
            if (theEntry.IsDirectory)
                continue;

            // File.Create replaces any existing file at this path.
            FileStream streamWriter = File.Create(fileName);
            // The buffer has a fixed size, and the loop reads until the stream
            // returns 0 for this entry.
            byte[] data = new byte[4096];
            long size;

            while (true)
            {
                // Read returns data of the current entry only and returns 0 when that entry ends,
                // which ends the copy loop.
                size = s.Read(data, 0, data.Length);
                if (size > 0)
                    streamWriter.Write(data, 0, (int)size);
                else
                    break;
            }

            streamWriter.Close();
        }
        s.Close();

        TimeSpan elapsed = DateTime.Now - startTime;
        return elapsed.TotalMilliseconds.ToString("F") + "ms";
    }

    private static bool IsInsideFolder(string baseDir, string path)
    {
        // A null or empty base means the current working directory.
        string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
        // The trailing separator keeps a sibling such as C:\app2\x from matching base C:\app,
        // since it does not start with C:\app\. The base folder itself, without a trailing
        // separator, also does not match.
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(path);
        // GetFullPath resolves '..' segments first, so the comparison uses the real target; case
        // is ignored.
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    #endregion

    #region 壓縮 解壓縮至暫存資料夾

    private static void CompressZip(string sPath)
    {
        // Builds a flat archive at a fixed path: only files directly in sPath are added,
        // subfolders are not visited, and entry names are bare file names.
        ZipOutputStream s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(@"C:\Temp\test.zip"));
        foreach (string file in Directory.GetFiles(sPath))
        {
            FileInfo fi = new FileInfo(file);
            ZipEntry entry = new ZipEntry(fi.Name);
            //
            // 寫入檔案
            FileStream fs = File.OpenRead(file);
            byte[] buffer = new byte[Convert.ToInt32(fs.Length)];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            entry.DateTime = fi.LastWriteTime;
            entry.Size = fs.Length;
            fs.Close();

            s.PutNextEntry(entry);
            s.Write(buffer, 0, buffer.Length);
        }
        s.Finish();
        s.Close();
        Console.WriteLine("Done!!");
    }

    private static void UncompressZip(string sFile)
    {
        ZipInputStream s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(sFile));

        ZipEntry theEntry;
        while (!((theEntry = s.GetNextEntry()) == null))
        {
            // Entries are extracted under the fixed folder C:\Temp\; any entry resolving outside
            // it is skipped.
            if (!MyUtil.IsInsideFolder(@"C:\Temp\", @"C:\Temp\" + theEntry.Name))
                continue;
            if (theEntry.IsDirectory)
                continue;
            FileStream streamWriter = File.Create(@"C:\Temp\" + theEntry.Name);

            int size;
            byte[] data = new byte[4096];

            while (true)
            {
                size = s.Read(data, 0, data.Length);
                if (size > 0)
                {
                    streamWriter.Write(data, 0, size);
                }
                else
                {
                    break;
                }
            }

            streamWriter.Close();
        }
        Console.WriteLine("Done!!");
    }

    #endregion

    #region 實際用到的壓縮 解壓縮資料夾

    /// <summary>
    /// 壓縮資料夾
    /// </summary>
    /// <param name="folderPath">被壓縮的資料夾名稱，且為全路徑</param>
    /// <returns>壓縮完後的byte陣列</returns>
    public static byte[] CompressFolder(string folderPath)
    {
        // A null or empty path returns null rather than an empty archive.
        if (folderPath == null || folderPath.Length <= 0)
            return null;
        using (MemoryStream buf = new MemoryStream())
        {
            using (ZipOutputStream zip = new ZipOutputStream(buf))
            {
                Crc32 crc = new Crc32();
                zip.SetLevel(9); //壓縮等級

                // The folder path serves as both base and current folder, so entry names are
                // relative to it.
                MyUtil.DoCompressFolder(buf, zip, crc, folderPath, folderPath);
                // Finish has to run before the copy, because it writes the central directory that
                // completes the archive in buf.
                zip.Finish();

                // The blob is copied out of buf before Close, because closing the zip stream also
                // closes buf.
                byte[] blob = new byte[buf.Length];
                buf.Seek(0, SeekOrigin.Begin);
                buf.Read(blob, 0, blob.Length);
                zip.Close();
                return blob;
            }
        }
    }

    /// <summary>
    /// 解壓縮文件夾
    /// </summary>
    /// <param name="input">壓縮文件夾的byte數組，一般在數據庫中獲得</param>
    /// <param name="folderPath">要解壓文件存放的路徑</param>
    public static void DecompressFolder(byte[] input, string folderPath)
    {
        // The destination is created even if the archive turns out to have no entries.
        if (!Directory.Exists(folderPath))
            Directory.CreateDirectory(folderPath);
        using (MemoryStream buf = new MemoryStream(input))
        {
            using (ZipInputStream zip = new ZipInputStream(buf))
            {
                ZipEntry entry;
                while ((entry = zip.GetNextEntry()) != null)
                {
                    // Each entry is buffered in memory in full before its path is checked, so its
                    // data is consumed even when the entry is skipped below.
                    using (MemoryStream curBuf = new MemoryStream())
                    {
                        int size = 2048;
                        byte[] data = new byte[4096];

                        while (true)
                        {
                            size = zip.Read(data, 0, data.Length);
                            if (size > 0)
                                curBuf.Write(data, 0, size);
                            else
                                break;
                        }

                        string curFile = Path.Combine(folderPath, entry.Name);
                        // Entries resolving outside folderPath are skipped.
                        if (!MyUtil.IsInsideFolder(folderPath, curFile))
                            continue;
                        if (!Directory.Exists(Path.GetDirectoryName(curFile)))
                            Directory.CreateDirectory(Path.GetDirectoryName(curFile));
                        if (entry.IsDirectory)
                            continue;
                        // The existing file is deleted because FileMode.CreateNew below throws if
                        // the file already exists.
                        if (File.Exists(curFile))
                            File.Delete(curFile);

                        using (BinaryReader reader = new BinaryReader(curBuf))
                        {
                            using (FileStream fs = new FileStream(curFile, FileMode.CreateNew, FileAccess.Write))
                            //當條件滿足時 創建新文件 然後向此文件寫入數據流， 讀一個文件 不能寫
                            {
                                using (BinaryWriter writer = new BinaryWriter(fs))
                                {
                                    // After the writes, curBuf's position sits at its end, so it
                                    // is rewound before all of its bytes are copied to the new
                                    // file.
                                    byte[] byData = new byte[curBuf.Length];
                                    curBuf.Seek(0, SeekOrigin.Begin);
                                    reader.Read(byData, 0, (int)curBuf.Length); // reader.read
                                    writer.Write(byData); //write

                                }
                            }
                        }
                    }
                }
                zip.Close();
            }
        }
    }
    /// <summary>
    /// Adds every file under currentFolderPath to zip, recursing into subfolders; empty folders add
    /// no entries.
    /// </summary>
    private static void DoCompressFolder(MemoryStream buf, ZipOutputStream zip, Crc32 crc, string baseFolderPath, string currentFolderPath)
    {
        //目錄及文件的壓縮
        string[] curFiles = Directory.GetFiles(currentFolderPath);
        int j = 0;
        while(j<curFiles.Length)
        {
            string curFile = curFiles[j];
            // With base C:\out and file C:\out\sub\a.txt, Substring gives \sub\a.txt and trimming
            // backslashes gives sub\a.txt.
            string file = curFile.Substring(baseFolderPath.Length).Trim(new char[] { '\\' });
            
            using (FileStream fs = new FileStream(curFile, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader reader = new BinaryReader(fs))
                {
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    ZipEntry entry = new ZipEntry(file);

                    // The entry time is the moment of compression, not the file's own write time.
                    entry.DateTime = DateTime.Now;
                    entry.Size = buffer.Length;

                    // One Crc32 instance is shared across the whole recursion, so it is reset
                    // before each file. The CRC and size are set on the entry before PutNextEntry.
                    crc.Reset();
                    crc.Update(buffer);
                    entry.Crc = crc.Value;

                    zip.PutNextEntry(entry); //文件建立開始

                    zip.Write(buffer, 0, buffer.Length); //把文件內容寫入
                }
            }
    j += 1;
        }

        // Subfolders are processed after this folder's files, keeping the same base path.
        curFiles = Directory.GetDirectories(currentFolderPath);
        j = 0;
        //開始遞歸
        while(j<curFiles.Length)
        {
            string curFolder = curFiles[j];
            MyUtil.DoCompressFolder(buf, zip, crc, baseFolderPath, curFolder);
    j += 1;
        }
    }
    #endregion

    #region 壓縮 && 解壓縮單個檔案

    /// <summary>
    /// Unzip zip file to extract path
    /// </summary>
    /// <param name="ZipPath"></param>
    /// <param name="UnzipPath"></param>
    public static void Unzipfile(string ZipPath, string UnzipPath)
    {
        ZipInputStream s = null;
        try
        {
            // Progress is raised once, with position 0, before the archive is opened; no later
            // progress values are raised.
            RaiseUnzipProcessEventHander(0);
            s = new ZipInputStream(File.OpenRead(ZipPath));
            ZipEntry theEntry;
            FileStream StreamWriter = null;
            string Path = "";
            string FileName = "";
            long size = 0;
            while (!((theEntry = s.GetNextEntry()) == null))
            {
                // The check uses the same target path that is written below; entries resolving
                // outside UnzipPath are skipped.
                if (!IsInsideFolder(UnzipPath + System.IO.Path.DirectorySeparatorChar, UnzipPath + System.IO.Path.DirectorySeparatorChar + theEntry.Name))
                {
                    continue;
                }
                Path = "";
                // The directory part of the entry name is empty for entries at the archive root;
                // that folder is created under UnzipPath before the file is written.
                Path = System.IO.Path.GetDirectoryName(theEntry.Name);
                if (!Directory.Exists(UnzipPath + System.IO.Path.DirectorySeparatorChar + Path))
                {
                    Directory.CreateDirectory(UnzipPath + System.IO.Path.DirectorySeparatorChar + Path);
                }
                FileName = System.IO.Path.GetFileName(theEntry.Name);

                // An empty file name means a directory entry such as bin/, which needs only the
                // folder created above.
                if (FileName == string.Empty)
                {
                    continue;
                }

                StreamWriter = File.Create(UnzipPath + System.IO.Path.DirectorySeparatorChar + Path + System.IO.Path.DirectorySeparatorChar + FileName);

                int buffer_size = 2048 * 10;
                byte[] byteArray = new byte[buffer_size];

                // buffer_size is reused as the count of bytes read, and the loop ends when the
                // current entry is exhausted.
                while ((buffer_size = s.Read(byteArray, 0, byteArray.Length)) > 0)
                {
                    size = size + buffer_size;

                    if (buffer_size > 0)
                    {
                        StreamWriter.Write(byteArray, 0, buffer_size);
                    }
                }
                StreamWriter.Close();

            }

            // StreamWriter still refers to the last file written, which the loop already closed;
            // closing a FileStream again has no further effect.
            if (StreamWriter != null)
            {
                StreamWriter.Close();
                StreamWriter.Dispose();
            }

            // Completion is raised only when every entry was processed without an exception; an
            // exception goes to the caller instead.
            RaiseUnzipCompleteEventHander();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The input archive stream is closed on both the success and the failure path.
            if (s != null)
            {
                s.Close();
                s.Dispose();
            }

        }
    }

    // 解壓縮進度事件
    public delegate void UnzipProcessEventHander(object sender, long position);
    /// <summary>
    /// Raised with a null sender; handlers stay attached until they are removed.
    /// </summary>
    public static event UnzipProcessEventHander UnzipProcess;

    private static void RaiseUnzipProcessEventHander(long position)
    {
        if (UnzipProcess != null)
        {
            UnzipProcess(null, position);
        }
    }

    // 解壓縮完成事件
    public delegate void UnzipCompleteEventHander(object sender);
    /// <summary>
    /// Raised with a null sender after the last entry has been written.
    /// </summary>
    public static event UnzipCompleteEventHander UnzipComplete;

    private static void RaiseUnzipCompleteEventHander()
    {
        if (UnzipComplete != null)
        {
            UnzipComplete(null);
        }
    }

    public delegate void UnzipFailEventHander(object sender, string Message);
    public static event UnzipFailEventHander UnzipFail;

    private static void RaiseUnzipFailEventHander(string Message)
    {
        if (UnzipFail != null)
        {
            UnzipFail(null, Message);
        }
    }

    #endregion
}
