using System.Net.Mail;
using System.Timers;
using System.Windows.Forms;
using log4net;
using Fenvevo.Core.Common;

namespace Fenvevo.Core.Common
{
    /// <summary>
    /// This class defines all constant (global) values used in the application.
    /// </summary>
    public class Const
    {
        #region Constants
        /// <summary>
        /// Represents the workspace directory.
        /// </summary>
        public const string WORKSPACE_DIRECTORY = "workspace.dir";
        
        /// <summary>
        /// Represents the bin directory.
        /// </summary>
        public const string BIN_DIRECTORY = "fenvevo.core.main.bin";
        
        /// <summary>
        /// Represents the flag to restarte application.
        /// </summary>
        public const string RESTART_APPLICATION = "RestartApplication";

        /// <summary>
        /// LoginUser
        /// </summary>
        public const string LOGIN_USER = "LoginUser";

        /// <summary>
        /// DB
        /// </summary>
        public const string DB_FILE = "fenvevo.gdb";

        /// <summary>
        /// NewDB
        /// </summary>
        public const string DB_FILE_NEW = "garvezo.gdb";

        /// <summary>
        /// A key name, not a path, unlike DB_FILE and DB_FILE_NEW, which are file names.
        /// </summary>
        public const string DB_FULLPATH = "DBFullPath";

        /// <change date="2016/02/19">
        /// 通知先に「ポップアップ」「メール」「イベントログ」の選択オプションを追加する
        /// </change>
        public const int NOTIFICATION_TYPE_POPUP = 1;
        /// <summary>
        /// The notification types are bit flags (1, 2, 4) and can be combined with OR.
        /// </summary>
        public const int NOTIFICATION_TYPE_EMAIL = 2;
        public const int NOTIFICATION_TYPE_EVENTLOG = 4;
        /// <summary>
        /// Every channel enabled: 1 | 2 | 4 = 7. A new type must use the next free bit, 8, and be
        /// added here.
        /// </summary>
        public const int NOTIFICATION_TYPE_All = NOTIFICATION_TYPE_POPUP | NOTIFICATION_TYPE_EMAIL | NOTIFICATION_TYPE_EVENTLOG;

        #endregion
  }
}
