using System;
using System.Net;
using System.Threading.Tasks;
using taldaLor.SFA.Shared.Model;


namespace taldaLor.SFA.Shared.Platform
{
    /// <summary>
    /// A single entry point that groups the platform services. Each property returns the
    /// implementation for the device the app runs on.
    /// </summary>
    public interface IPlatform
    {
        /// <summary>
        /// 存储服务
        /// </summary>
        IPlatformStorage PlatformStorage { get; }
        /// <summary>
        /// Web服务
        /// </summary>
        IPlatformWebService PlatformWebService { get; }
        /// <summary>
        /// HTTPRequest服务
        /// </summary>
        IPlatformWebRequest PlatformWebRequest { get; }

        /// <summary>
        /// 资源服务
        /// </summary>
        IPlatformResource PlatformResource { get; }

        /// <summary>
        /// 设备服务
        /// </summary>
        IPlatformDevice PlatformDevice { get; }

        /// <summary>
        /// 全局状态服务
        /// </summary>
        IPlatformStateService PlatformStateService { get; }

        /// <summary>
        /// 加密服务
        /// </summary>
        IPlatformSecurity PlatformSecurity { get; }
    }

    /// <summary>
    /// 存储服务
    /// </summary>
    public interface IPlatformStorage
    {
        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        void WriteLog(string fileName, string content);
        /// <summary>
        /// 获取当前应用保存路径
        /// </summary>
        /// <returns></returns>
        string GetCurrentPath();

        /// <summary>
        /// Turns a bare file name into a path under the app's storage location, the one that
        /// GetCurrentPath returns.
        /// </summary>
        string GetLocalFilePath(string fileName);
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        bool ExistsFile(string fileName);
        /// <summary>
        /// 保存指定内容文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        void SaveFile(string fileName, string content);
        /// <summary>
        /// 保存指定文件内容为byte文件
        /// </summary>
        void SaveFile(string fileName, byte[] content);
        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        string LoadFile(string fileName);

        /// <summary>
        /// 异步读取文件内容到字符
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        Task<byte[]> LoadFileZipBytesAsync(string fileName);
        /// <summary>
        /// 加载图片到内存
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        Task<byte[]> ReadBytesFromIsoStore(string strFileName);
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileName"></param>
        void DeleteFile(string fileName);
    }

    /// <summary>
    /// WEB服务
    /// </summary>
    public interface IPlatformWebService
    {
        /// <summary>
        /// 登入交易
        /// </summary>
        /// <param name="request"></param>
        /// <param name="loginCompleded"></param>
        void Login(LoginRequestInfo request, Action<LoginResponseInfo> loginCompleded);
        /// <summary>
        /// 修改初始化密码
        /// </summary>
        /// <param name="request"></param>
        /// <param name="changePasswordCompleted"></param>
        void ChangePassword(ChangePasswordRequestInfo request, Action<ChangePasswordResponseInfo> changePasswordCompleted);
        /// <summary>
        /// 测试连接
        /// </summary>
        void TestService(TestServieRequestInfo request, Action<TestServiceResponseInfo> TestConnectCompleted);
    }



    /// <summary>
    /// Sets a timeout of timeout units on an HttpWebRequest and runs callback when it expires. The
    /// Portable Class Library here has no built-in request timeout, so each platform supplies one.
    /// </summary>
    public interface IPlatformWebRequest
    {
        /// <summary>
        /// The timeout value is an int. Its unit is decided by the implementation.
        /// </summary>
        void SetTimeout(HttpWebRequest webRequest, int timeout, Action callback);
    }

    /// <summary>
    /// 资源服务
    /// </summary>
    public interface IPlatformResource
    {
        /// <summary>
        /// Looks up a localized or platform resource string by key.
        /// </summary>
        string GetString(string key);

        /// <summary>
        /// Lets shared code branch on Android-specific behavior without referencing platform
        /// assemblies.
        /// </summary>
        bool IsAndroid();
    }

    /// <summary>
    /// 设备信息
    /// </summary>
    public interface IPlatformDevice
    {
        /// <summary>
        /// 获取固件版本
        /// </summary>
        /// <returns></returns>
        string DeviceFirmwareVersion();
        /// <summary>
        /// 获取硬件版本
        /// </summary>
        /// <returns></returns>
        string DeviceHardwareVersion();
        /// <summary>
        /// 获取设备制造商
        /// </summary>
        /// <returns></returns>
        Task<string> DeviceManufacturer();
        /// <summary>
        /// 获取设备型号
        /// </summary>
        /// <returns></returns>
        Task<string> DeviceName();
        /// <summary>
        /// 获取设备唯一编号，
        /// 安卓为：IMEI 和IMSI 用 ","连结起来。
        /// </summary>
        /// <returns></returns>
        string GetDeviceUniqueID();
        /// <summary>
        /// 获取iso,安卓操作系统的版本
        /// </summary>
        /// <returns></returns>
        string GetOSVersion();

        /// <summary>
        /// 获取程序集版本
        /// </summary>
        /// <returns></returns>
        string GetAssemblyVersion();

        /// <summary>
        /// 获取平台的版本因为程序在平台所在的类很多，所以此项为选加的。
        /// </summary>
        /// <returns></returns>
        string GetPlatFormVersion();


        /// <summary>
        /// Kept apart from GetAssemblyVersion and GetPlatFormVersion. The value it returns is
        /// decided by the platform implementation.
        /// </summary>
        string GetVersionNumber();

    }


    /// <summary>
    /// 全局状态服务
    /// </summary>
    public interface IPlatformStateService
    {
        /// <summary>
        /// 判断存储在内存中的Key是否存在
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        bool ContainsKey(string key);
        /// <summary>
        /// 将一个对象存储在内存中（重载）
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        void Set(string key, object value);
        /// <summary>
        /// 添加一个对象至内存（重载）
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        void Add(string key, object value);
        /// <summary>
        /// 获取指定Key的对象（重载）
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        object Get(string key);
        /// <summary>
        /// 获取指定Key的对象（重载）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">Key</param>
        /// <returns></returns>
        T Get<T>(string key);
        /// <summary>
        /// 清除指定Key的对象
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns></returns>
        bool Delete(string key);
        /// <summary>
        /// 删除指定前缀的对象
        /// </summary>
        /// <param name="prefix"></param>
        void DeleteByPrefix(string prefix);
        /// <summary>
        /// 清除所有的值
        /// </summary>
        void DeleteAll();
    }


    /// <summary>
    /// 加密服务
    /// </summary>
    public interface IPlatformSecurity
    {

        /// <summary>
        /// 生成8位的随机加密Key
        /// </summary>
        /// <returns></returns>
        string GenerateKey();

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="input">原文</param>
        /// <param name="key">加密KEY</param>
        /// <returns>根据加密KEY进行加密的密文</returns>
        string DESEncrypt(string input, string key);

        /// <summary>
        /// DES解密方法
        /// </summary>
        /// <param name="input"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        string DESDecrypt(string input, string key);

        /// <summary>
        /// Takes a single input with no key, unlike the DES methods, so the same input always gives
        /// the same output.
        /// </summary>
        string MD5Encrypt(string input);

    }
}
