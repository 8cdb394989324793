using System.IO;

namespace Volleyball_Scoreboard_Pro.My
{
    /// <summary>
    /// The parts of VB's My namespace the program uses.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyForms m_MyForms = new MyForms();
        private static readonly MyApplication m_MyApplication = new MyApplication();

        internal static MyForms Forms
        {
            get { return m_MyForms; }
        }

        internal static MyApplication Application
        {
            get { return m_MyApplication; }
        }

        /// <summary>
        /// Default instances, one per form, made again once disposed (frmOptions disposes
        /// itself on close and is shown again later).
        /// </summary>
        internal sealed class MyForms
        {
            private frmScoreboard m_frmScoreboard;
            private frmController m_frmController;
            private frmOptions m_frmOptions;
            private frmSplash m_frmSplash;

            public frmScoreboard frmScoreboard
            {
                get
                {
                    if (m_frmScoreboard == null || m_frmScoreboard.IsDisposed)
                    {
                        m_frmScoreboard = new frmScoreboard();
                    }
                    return m_frmScoreboard;
                }
            }

            public frmController frmController
            {
                get
                {
                    if (m_frmController == null || m_frmController.IsDisposed)
                    {
                        m_frmController = new frmController();
                    }
                    return m_frmController;
                }
            }

            public frmOptions frmOptions
            {
                get
                {
                    if (m_frmOptions == null || m_frmOptions.IsDisposed)
                    {
                        m_frmOptions = new frmOptions();
                    }
                    return m_frmOptions;
                }
            }

            public frmSplash frmSplash
            {
                get
                {
                    if (m_frmSplash == null || m_frmSplash.IsDisposed)
                    {
                        m_frmSplash = new frmSplash();
                    }
                    return m_frmSplash;
                }
            }
        }

        internal sealed class MyApplication
        {
            private readonly MyAssemblyInfo m_Info = new MyAssemblyInfo();

            public MyAssemblyInfo Info
            {
                get { return m_Info; }
            }
        }

        internal sealed class MyAssemblyInfo
        {
            /// <summary>
            /// The folder of the program's own assembly, as VB's Info.DirectoryPath (also when
            /// another program, such as a test runner, has loaded it).
            /// </summary>
            public string DirectoryPath
            {
                get { return Path.GetDirectoryName(typeof(MyProject).Assembly.Location); }
            }
        }
    }
}
