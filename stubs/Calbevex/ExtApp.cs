// Stands in for the maker's Calbevex.ExtApp assemblies, which are not to be had: it holds only
// what this project calls.
namespace Calbevex.ExtApp {
    public abstract class App {
    }

    /// <summary>
    /// The outcome of a call: zero codes for success, else the codes, message and extra
    /// information that say why it failed.
    /// </summary>
    public class ApiStatus {
        public static readonly ApiStatus Success = new ApiStatus(0, 0);

        int _supportCode;
        int _errorCode;
        protected string m_errorMsg;
        protected string m_additionalInfo;

        public ApiStatus(int supportCode, int errorCode) {
            _supportCode = supportCode;
            _errorCode = errorCode;
        }

        public int SupportCode {
            get {
                return _supportCode;
            }
        }

        public int ErrorCode {
            get {
                return _errorCode;
            }
        }

        public string ErrorMessage {
            get {
                return m_errorMsg;
            }
        }

        public string AdditionalInfo {
            get {
                return m_additionalInfo;
            }
        }
    }

    public interface IApiStatusSource {
        /// <summary>
        /// The status of the most recent call.
        /// </summary>
        ApiStatus LastError {
            get;
        }
    }

    public abstract class Manifest : IApiStatusSource {
        string _appType;
        protected ApiStatus m_lastError;

        protected Manifest(string appType, string version, string minimumVersion) {
            _appType = appType;
        }

        public string AppType {
            get {
                return _appType;
            }
        }

        public ApiStatus LastError {
            get {
                return m_lastError;
            }
        }
    }

    public enum AppStatus {
        Success
    }

    public enum RuntimeStatus {
        Success
    }

    public enum ProductStatus {
        Success,
        Failure
    }

    public class ResponseField {
    }

    public class GeneralObject {
    }

    public interface IAppInstance {
    }
}

namespace Calbevex.ExtApp.Machine {
    public interface IController {
    }

    public interface IModule {
    }
}
