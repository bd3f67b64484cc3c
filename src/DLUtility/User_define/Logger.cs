/*
 * Writes text messages to a file and reads text files back as line lists. SetFileName must be
 * called first to store the target path and create its folder. WriteLog then opens, writes and
 * closes a big5-encoded writer on every call, under a lock. Both of these methods return 0 on
 * success and 1 on any exception. ReadFile_To_ListString does not use the stored path.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace DLUtility.User_define
{
    public class Logger
    {
        /// <summary>
        /// Static, so the lock serialises writes across every Logger instance, not only within one.
        /// </summary>
        private static object _MyCriticalSection = new object();
        private string _FilePathName;
        private StreamWriter _Logger;

        public UInt32 SetFileName(string CompleteFilePath)
        {
            try
            {
                string dirName = Path.GetDirectoryName(CompleteFilePath);
                if (!Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }
                _FilePathName = CompleteFilePath;
                
            }
            catch
            {
                // Any exception returns 1 and leaves _FilePathName as it was.
                return 1;
            }
            return 0;
        }

        public uint WriteLog(string LogMSG, bool IsOverWrite)
        {
            lock (_MyCriticalSection)
            {
                try
                {
                    // The append argument is the inverse of IsOverWrite: true replaces the file,
                    // false appends; if SetFileName was never called, the null path throws here
                    // and the method returns 1.
                    _Logger = new StreamWriter(_FilePathName, !IsOverWrite, System.Text.Encoding.GetEncoding("big5"));
                    _Logger.Write(LogMSG);
                    _Logger.Close();
                }
                catch
                {
                    return 1;
                }
                return 0;
            }            
        }

        /// <summary>
        /// The list is cleared first, so it is empty when the file is missing and false is
        /// returned; with No_space, only exactly empty lines are skipped, while whitespace-only
        /// lines are kept.
        /// </summary>
        public bool ReadFile_To_ListString(string File_Name, ref List<string> File_String_List, bool No_space = false)
        {
            File_String_List.Clear(); 
            if (System.IO.File.Exists(File_Name))
            {
                string Temp_String = "";
                using (StreamReader sr = new System.IO.StreamReader(File_Name))
                {
                    while ((Temp_String = sr.ReadLine()) != null)
                    {
                        if (No_space)
                        {
                            if (Temp_String != "")
                                File_String_List.Add(Temp_String);
                        }
                        else
                        {
                            File_String_List.Add(Temp_String);
                        }
                        
                    }
                }
                return true;
            }
            else
                return false;
            
        }
    }
}
