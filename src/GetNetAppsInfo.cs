using System;
using System.Configuration;
using System.Text;
using System.Net;
using System.Xml.Linq;

/// <summary>
/// Reads one software entry from an online XML file of the form
/// software/&lt;SoftwareName&gt;/{name, version, release_date, ...}, and separately reports the
/// HTTP status of that same file.
/// </summary>
public class GetNetAppsInfo
{
    /// <summary>
    /// インターネットのXMLファイルのアドレス(appSettings の InfoXmlUrl で変更できる)
    /// </summary>
    private static readonly string INFOXML_URL = ConfigurationManager.AppSettings["InfoXmlUrl"] ?? "https://updates.example/software/data/software.xml";
    /// <summary>
    /// ソフトウェアのノード
    /// </summary>
    private const string ELEMENT_SOFTWARE = "software";
    /// <summary>
    /// ソフトウェア名のノード
    /// </summary>
    private const string ELEMENT_NAME = "name";
    /// <summary>
    /// バージョンのノード
    /// </summary>
    private const string ELEMENT_VERSION = "version";
    /// <summary>
    /// リリース日のノード
    /// </summary>
    private const string ELEMENT_RELEASE_DATE = "release_date";
    /// <summary>
    /// 更新日のノード
    /// </summary>
    private const string ELEMENT_UPDATE_DATE = "update_date";
    /// <summary>
    /// サポートサイトのノード
    /// </summary>
    private const string ELEMENT_OFFICIAL_URL = "official_url";
    /// <summary>
    /// VECTORのノード
    /// </summary>
    private const string ELEMENT_VECTOR_URL = "vector_url";

    /// <summary>
    /// ソフトウェア名
    /// </summary>
    public string SoftwareName { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// バージョン
    /// </summary>
    public string Version { get; private set; }
    /// <summary>
    /// リリース日
    /// </summary>
    public DateTime ReleaseDate { get; private set; }
    /// <summary>
    /// 更新日
    /// </summary>
    public DateTime UpdateDate { get; private set; }
    /// <summary>
    /// サポートサイトのURL
    /// </summary>
    public String OfficialURL { get; private set; }
    /// <summary>
    /// VECTORのURL
    /// </summary>
    public string VectorURL { get; private set; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="softwareName">ソフトウェア名</param>
    public GetNetAppsInfo(string softwareName, bool replaceSpaceToUnderscore = true)
    {
        SoftwareName = softwareName;
        // Spaces are turned into underscores because SoftwareName is used as an XML element name,
        // which cannot contain spaces.
        if (replaceSpaceToUnderscore) SoftwareName = softwareName.Replace(" ", "_");        
    }

    /// <summary>
    /// アプリケーション情報を取得し各情報をプロパティに格納
    /// </summary>
    public void GetSoftwareInfo()
    {
        //WebClientオブジェクトを作成（スレッド間のStaメンバなどの不整合を防ぐため使用後破棄)
        using (WebClient client = new WebClient() { Encoding = Encoding.UTF8 })
        {
            //XMLダウンロードしてXElementを取得(見つからないノードの情報は null、日付は既定の日付のままにする)
            XElement xe = XDocument.Parse(client.DownloadString(INFOXML_URL)).Element(ELEMENT_SOFTWARE)?.Element(SoftwareName);

            //名称
            Name = xe?.Element(ELEMENT_NAME)?.Value;
            //バージョン
            Version = xe?.Element(ELEMENT_VERSION)?.Value;
            //リリース日
            ReleaseDate = StringToDate(
                xe?.Element(ELEMENT_RELEASE_DATE)?.Value,
                new DateTime(1900, 1, 1)
            );
            //更新日
            UpdateDate = StringToDate(
                xe?.Element(ELEMENT_UPDATE_DATE)?.Value,
                new DateTime(1900, 1, 1)
            );
            //サポートサイトのURL
            OfficialURL = xe?.Element(ELEMENT_OFFICIAL_URL)?.Value;
            //VECTORのURL
            VectorURL = xe?.Element(ELEMENT_VECTOR_URL)?.Value;
        }
    }

    /// <summary>
    /// インターネットに接続してXMLファイルを開いた際の、HTTPステータスコードを取得。
    /// </summary>
    /// <returns></returns>
    public int GetStatusCode()
    {
        //ステータスコードの初期化
        int statusCode = -1;

        //不要になった接続を直ちに破棄するために定義。
        HttpWebResponse httpWebResponse = null;

        // Never throws for HTTP failures: a WebException becomes the server's status code, or 404
        // when there is no response at all (for example no network or DNS failure), so 404 here
        // does not prove the file is missing.
        try
        {
            //SSLまたはTLSプロトコルをセキュリティプロトコルに追加する
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            //HttpWebRequestオブジェクトを作成
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(INFOXML_URL);
            //サーバーからの応答を受信するためのHttpWebResponseを取得
            httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            //応答したHTTPステータスコードを取得
            statusCode = (int)httpWebResponse.StatusCode;
        }
        catch (WebException ex)
        {
            //ex.Responseからレスポンスを取得
            httpWebResponse = (HttpWebResponse)ex.Response;

            //NULLなら404エラー
            if (httpWebResponse == null)
            {
                // Timeouts and connection failures arrive here too, since they carry no response.
                statusCode = 404;
            }
            else
            {
                //応答したHTTPステータスコードを取得
                statusCode = (int)httpWebResponse.StatusCode;
            }
        }
        finally
        {
            //接続を破棄
            if (httpWebResponse != null) httpWebResponse.Close();
        }

        //HTTPステータスコードを返す
        return statusCode;
    }

    /// <summary>
    /// 日付型に変換する
    /// </summary>
    /// <param name="dateString">変換前の文字列</param>
    /// <param name="defaultDateTime">変換できない場合のデフォルトの日付</param>
    /// <returns>変換された日付</returns>
    private DateTime StringToDate(string dateString, DateTime defaultDateTime)
    {
        // Expects at least eight leading digits as yyyyMMdd, e.g. "20240315" gives 2024-03-15.
        // Anything shorter, non-numeric or an impossible date such as month 13 falls back to
        // defaultDateTime instead of throwing.
        DateTime dateTime;
        int year = 0;
        int month = 0;
        int day = 0;

        try
        {
            year = int.Parse(dateString.Substring(0, 4));
            month = int.Parse(dateString.Substring(4, 2));
            day = int.Parse(dateString.Substring(6, 2));
            dateTime = new DateTime(year, month, day);
        }
        catch
        {
            dateTime = defaultDateTime;
        }

        return dateTime;
    }
}
