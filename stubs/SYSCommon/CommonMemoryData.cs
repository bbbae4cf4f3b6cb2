// Replacement for outside code: a plain stand-in for the hosting trading client's shared state
// (signed-in user, settings, skin folder). The client itself is not rebuilt; tests may change
// the values.
using UtilCommon;
using SYSCommon.Library.User;

namespace SYSCommon
{
    public class CommonMemoryData
    {
        private static readonly CommonMemoryData Instance = new CommonMemoryData();

        private readonly UserInfo curUserInfo = new UserInfo();

        private CommonMemoryData()
        {
            PLCountType = 0;
            SkinColorURL = EnvironmentUtil.GetFullPath("Skin/");
        }

        /// <summary>The one process-wide instance; never null.</summary>
        public static CommonMemoryData GetInstance()
        {
            return Instance;
        }

        /// <summary>The signed-in user; never null. Its fields may be changed (e.g. IdentityType).</summary>
        public UserInfo GetCurUserInfo()
        {
            return curUserInfo;
        }

        /// <summary>Profit-and-loss counting mode: 0 (default) or 1; picks the funds reports' column layout.</summary>
        public int PLCountType { get; set; }

        /// <summary>Skin folder, full path ending with a separator; default the program folder's Skin/.</summary>
        public string SkinColorURL { get; set; }
    }
}

namespace SYSCommon.Library.User
{
    /// <summary>The signed-in user as the host client reports it.</summary>
    public class UserInfo
    {
        /// <summary>Identity code, compared with "0" by the reports; default "0" (trader).</summary>
        public string IdentityType { get; set; } = "0";
    }
}
