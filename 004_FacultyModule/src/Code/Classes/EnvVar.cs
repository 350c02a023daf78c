/*
 * Puts a configured directory at the front of the process's Path environment variable, and finds a
 * control by ID anywhere under a root control. SetPath changes only this process's environment.
 */
using System;

namespace FacultyModule.Code.Classes
{
    public static class FindControlRecursive
    {
        /// <summary>
        /// Depth-first, pre-order search: it checks the control itself before its children and
        /// returns the first match, or null when nothing in the tree has that ID.
        /// </summary>
        public static System.Web.UI.Control FindControlDeep(this System.Web.UI.Control c, string id)
        {
            if (c.ID == id)
            {
                return c;
            }

            if (c.HasControls())
            {
                foreach (System.Web.UI.Control ctrl in c.Controls)
                {
                    System.Web.UI.Control t = FindControlDeep(ctrl, id);
                    if (t != null)
                    {
                        return t;
                    }
                }
            }

            return null;
        }

    }

    public class EnvVar
    {
        public static void SetPath()
        {
            string _path = System.Configuration.ConfigurationManager.AppSettings["DllLocationPath"].Trim();
            string _envPath = System.Environment.GetEnvironmentVariable("Path");
            if (!_path.EndsWith(";")) { _path = _path + ";"; }
            string _newPath;
            if (_envPath != null && _envPath.Contains(_path))
            {
                // Example: a setting of D:\bin becomes "D:\bin;", and a Path of "X;D:\bin;Y" turns
                // into "D:\bin;X;Y". The entry moves to the front instead of appearing twice.
                _newPath = _path + (_envPath.Replace(_path, ""));
            }
            else
            {
                _newPath = _path + _envPath;
            }
            
            System.Environment.SetEnvironmentVariable("Path", _newPath);
        }

        public static string GetPath()
        {
            return System.Environment.GetEnvironmentVariable("Path");
        }
    }
}
