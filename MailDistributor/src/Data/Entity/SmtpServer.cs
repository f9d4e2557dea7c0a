/*
 * Holds one numbered SMTP sending profile and moves it to and from an XmlProperty store. The
 * profile covers host, port, sender, reply-to, POP-before-SMTP and SMTP auth credentials, TLS
 * flags, send interval and display options. Load reads each value from a key made of a base name
 * plus a suffix for the setting number, and Write stores the same keys back, so both must keep
 * identical key names and sections for a round trip. Write always encrypts both passwords. Load
 * always decrypts the SMTP auth password, but decrypts the POP password only when the stored
 * version says it was saved encrypted.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WsLib.Text;
using XmlProperty;

namespace MailDistributor.Data.Entity
{
  /// <summary>
  /// Plain settings holder: every field starts at a usable default, so a profile that is never
  /// loaded still has empty strings, port 25 and all flags off.
  /// </summary>
  public class SmtpServer
  {
    private string settingName = string.Empty;
    private string hostname = string.Empty;
    private bool popBeforeSmtp = false;
    private string popPassword = string.Empty;
    private string popServer = string.Empty;
    private string popUserName = string.Empty;
    /// <summary>
    /// Port 25 is also the fallback Load uses when no port key is stored.
    /// </summary>
    private int port = 25;
    private string replyTo = string.Empty;
    private string senderAddress = string.Empty;
    private string senderName = string.Empty;
    private bool smtpAuth = false;
    private int smtpAuthType = 0;
    private string smtpAuthPassword = string.Empty;
    private string smtpAuthUserName = string.Empty;
    private bool smtpOverSSL = false;
    private bool startTls = false;
    private bool useIpForAddressLiterals = false;
    private bool bccLog = false;
    private int intervaltime = 0;
    private bool hideFromName = false;
    private bool hideToName = false;
    //** 2016.6.26 追加
    private static readonly string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

    #region XMLPropertyからの読み込み／書き込みメソッド

    /// <summary>
    /// Fills every property for the given setting number, using the default passed to each getter
    /// when a key is absent. The POP password is read as plain text when the "property/version"
    /// value is empty, or when its major is 2 and its minor is at most 6, as in "2.6.3". Any other
    /// version, such as "2.7.0", "3.0" or "1.9", sends it through Decrypt. The SMTP auth password
    /// is decrypted whatever the version.
    /// </summary>
    public void Load(XmlProperty.XmlProperty property, int settingNumber)
    {
      // Setting 1 uses bare key names and others append the number: setting 1 reads "smtpServer",
      // setting 3 reads "smtpServer3".
      string n = (settingNumber == 1) ? string.Empty : settingNumber.ToString();

      //** 2015.11.25 追加
      string version = property.GetString("property", "version", "");

      // When no name is stored, the default is "SMTP設定" followed by the number, e.g. "SMTP設定2" for
      // setting 2.
      SettingName = property.GetString("e-mail", "smtpSettingName" + n, "SMTP設定" + settingNumber);
      HostName = property.GetString("e-mail", "smtpServer" + n, "");
      SenderAddress = property.GetString("e-mail", "senderAddress" + n, "");
      SenderName = property.GetString("e-mail", "senderName" + n, "");
      ReplyTo = property.GetString("e-mail", "replyTo" + n, "");
      PopBeforeSmtp = property.GetBool("e-mail", "popBeforeSmtp" + n, false);
      PopServer = property.GetString("e-mail", "popServer" + n, "");
      PopUserName = property.GetString("e-mail", "userName" + n, "");
      //***** Add-before 2015.11.25 MailDistributorの対応バージョン変更時に暗号化仕様が変わったため
      if ((version == "") || ((GetMajorVersion(version) == 2 && GetMinorVersion(version) <= 6)))
      {
        //** 2.6.x 以前か、空の場合は非暗号化
        PopPassword = property.GetString("e-mail", "password" + n, "");
      }
      else
      {
        //** 2016.6.24 2.7.x 以上はPOPパスワードを暗号化する
        PopPassword = MailDistributor.Logic.Encryption.Decrypt(property.GetString("e-mail", "password" + n, ""), EncryptionKey);
      }
      //***** 2015.11.25
      SmtpAuth = property.GetBool("e-mail", "smtpAuth" + n, false);
      // The auth type is kept as a plain integer with default 0; this class gives no meaning to
      // its values.
      SmtpAuthType = property.GetInt("e-mail", "smtpAuthType" + n, 0);
      SmtpAuthUserName = property.GetString("e-mail", "smtpAuthUserName" + n, "");
      // ** 2016.6.26 SMTP認証パスワードも今度は暗号化する
      SmtpAuthPassword = MailDistributor.Logic.Encryption.Decrypt(property.GetString("e-mail", "smtpAuthPassword" + n, ""), EncryptionKey);
      Port = property.GetInt("e-mail", "port" + n, 25);
      SmtpOverSSL = property.GetBool("e-mail", "ssl" + n, false);
      StartTLS = property.GetBool("e-mail", "starttls" + n, false);
      // The key really is "useIpForAddressLiterature". Write uses the same spelling, and changing
      // it in only one place would lose the stored value.
      UseIpForAddressLiterals = property.GetBool("e-mail", "useIpForAddressLiterature" + n, false);
      // Sets the backing field directly, which has the same effect as setting Intervaltime.
      intervaltime = property.GetInt("e-mail", "intervalTime" + n, 0);
      bccLog = property.GetBool("e-mail", "bccLog" + n, false);
      // Both hide flags live in the "application" section, not "e-mail", but still take the
      // setting-number suffix.
      hideFromName = property.GetBool("application", "hideFromName" + n, false);
      hideToName = property.GetBool("application", "hideToName" + n, false);
    }

    /// <summary>
    /// Mirrors Load key for key into the given store and returns that same instance, so the caller
    /// can chain or save it. Both passwords are always written encrypted, even when they were
    /// loaded as plain text. This method does not write the version value that Load uses to choose
    /// between the two readings.
    /// </summary>
    public XmlProperty.XmlProperty Write(XmlProperty.XmlProperty property, int settingNumber)
    {
      // Same suffix rule as Load, so a profile written as setting 2 is read back by Load(property,
      // 2).
      string n = (settingNumber == 1) ? string.Empty : settingNumber.ToString();

      property.SetString("e-mail", "smtpSettingName" + n, SettingName);
      property.SetString("e-mail", "smtpServer" + n, HostName);
      property.SetString("e-mail", "senderAddress" + n, SenderAddress);
      property.SetString("e-mail", "senderName" + n, SenderName);
      property.SetString("e-mail", "replyTo" + n, ReplyTo);
      property.SetBool("e-mail", "popBeforeSmtp" + n, PopBeforeSmtp);
      property.SetString("e-mail", "popServer" + n, PopServer);
      property.SetString("e-mail", "userName" + n, PopUserName);
      //** 2016.6.24 Encrypt POP Password
      property.SetString("e-mail", "password" + n, MailDistributor.Logic.Encryption.Encrypt(PopPassword, EncryptionKey));
      property.SetBool("e-mail", "smtpAuth" + n, SmtpAuth);
      property.SetInt("e-mail", "smtpAuthType" + n, SmtpAuthType);
      property.SetString("e-mail", "smtpAuthUserName" + n, SmtpAuthUserName);
      //** 2016.6.26 SMTP認証パスワードは暗号化する
      property.SetString("e-mail", "smtpAuthPassword" + n, MailDistributor.Logic.Encryption.Encrypt(SmtpAuthPassword, EncryptionKey));
      property.SetInt("e-mail", "port" + n, Port);
      property.SetBool("e-mail", "ssl" + n, SmtpOverSSL);
      property.SetBool("e-mail", "starttls" + n, StartTLS);
      property.SetBool("e-mail", "useIpForAddressLiterature" + n, UseIpForAddressLiterals);
      property.SetInt("e-mail", "intervalTime" + n, intervaltime);
      property.SetBool("e-mail", "bccLog" + n, bccLog);
      property.SetBool("application", "hideFromName" + n, hideFromName);
      property.SetBool("application", "hideToName" + n, hideToName);

      return property;
    }

    //** 2015.11.25 Version情報をMajor,Minorに分解して比較する 
    //**************************************************************************
    private int GetMajorVersion(string version)
    //public static int GetVersionColumn(string version, int index)メソッドを
    //            ，使ってメジャーバージョンを取得する
    {
      // minor, builtを区切り文字として，version(string型)を分解し配列としたものを
      // index(int型)で指定した順番の値を返す
      return WsLib.Text.Version.GetVersionColumn(version, 0);
      //第1引数はメソッド適応するstring型のバージョン
      //第2引数の意味は0=Major,1=Minor,2=Built
    }

    /// <summary>
    /// Returns column index 1 of the version string, while GetMajorVersion reads index 0. Load
    /// reaches both only after the empty-version test fails, so they never receive an empty string
    /// from it.
    /// </summary>
    private int GetMinorVersion(string version)
    //public static int GetVersionColumn(string version, int index)メソッドを
    //      ，使ってマイナーバージョンを取得する
    {
      // minor, builtを区切り文字として，version(string型)を分解し配列としたものを
      // index(int型)で指定した順番の値を返す
      return WsLib.Text.Version.GetVersionColumn(version, 1);
      //第1引数はメソッド適応するstring型のバージョン
      //第2引数の意味は0=Major,1=Minor,2=Built
    }
    #endregion


    #region プロパティ定義
    /// <summary>
    /// Plain pass-through accessors. None validates or trims its value, so an empty host or a port
    /// of 0 is kept and written exactly as given.
    /// </summary>
    public string SettingName
    {
      get { return this.settingName; }
      set { this.settingName = value; }
    }

    public string HostName
    {
      get { return this.hostname; }
      set { this.hostname = value; }
    }

    public bool PopBeforeSmtp
    {
      get { return this.popBeforeSmtp; }
      set { this.popBeforeSmtp = value; }
    }

    public string PopPassword
    {
      get { return this.popPassword; }
      set { this.popPassword = value; }
    }

    public string PopServer
    {
      get { return this.popServer; }
      set { this.popServer = value; }
    }

    public string PopUserName
    {
      get { return this.popUserName; }
      set { this.popUserName = value; }
    }

    public int Port
    {
      get { return this.port; }
      set { this.port = value; }
    }

    public string ReplyTo
    {
      get { return this.replyTo; }
      set { this.replyTo = value; }
    }

    public string SenderAddress
    {
      get { return this.senderAddress; }
      set { this.senderAddress = value; }
    }

    public string SenderName
    {
      get { return this.senderName; }
      set { this.senderName = value; }
    }

    public bool SmtpAuth
    {
      get { return this.smtpAuth; }
      set { this.smtpAuth = value; }
    }

    public int SmtpAuthType
    {
      get { return this.smtpAuthType; }
      set { this.smtpAuthType = value; }
    }

    public string SmtpAuthPassword
    {
      get { return this.smtpAuthPassword; }
      set { this.smtpAuthPassword = value; }
    }

    public string SmtpAuthUserName
    {
      get { return this.smtpAuthUserName; }
      set { this.smtpAuthUserName = value; }
    }

    public bool SmtpOverSSL
    {
      get { return this.smtpOverSSL; }
      set { this.smtpOverSSL = value; }
    }

    public bool StartTLS
    {
      get { return this.startTls; }
      set { this.startTls = value; }
    }

    public bool UseIpForAddressLiterals
    {
      get { return this.useIpForAddressLiterals; }
      set { this.useIpForAddressLiterals = value; }
    }

    public bool BccLog
    {
      get { return this.bccLog; }
      set { this.bccLog = value; }
    }

    /// <summary>
    /// Saved under the "intervalTime" key with default 0; this class sets no unit for it.
    /// </summary>
    public int Intervaltime
    {
      get
      {
        return intervaltime;
      }

      set
      {
        intervaltime = value;
      }
    }

    public bool HideFromName
    {
      get
      {
        return hideFromName;
      }

      set
      {
        hideFromName = value;
      }
    }

    public bool HideToName
    {
      get
      {
        return hideToName;
      }

      set
      {
        hideToName = value;
      }
    }
    #endregion
  }
}
