// Stand-in for the company's SOAP web service (ZenvaZoWebService.asmx: sign-in, company, album ids,
// albums, album images, FTP details, quotas, SMS schedule and gateway), which can't be had here.
// It answers only the operations the program calls, from a SQLite store that it creates and seeds on
// first run (one company, one lab user "lab"/"lab", one party, the SMS schedules). Its licence answer
// always refuses, and album quota is 0 until updateAlbumQuotaParty / updateAlbumQuotaSingleValidity set it.
//
//   mono AlbumService.exe <url-prefix> <database-file> <ftp-host:port> [ftp-user ftp-password]
//
// e.g. mono AlbumService.exe http://localhost:8731/ albumservice.db 127.0.0.1:2121 zenvazo zenvazo
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace AlbumService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly JavaScriptSerializer JsonText = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        static SqliteConnection db;

        // The album as InsertAlbumWithNewAlbumId sends it (its parameter names), then what later calls set.
        static readonly string[] AlbumColumns = { "CompId", "partyId", "AlbumID", "AlbumPIN", "AlbumUploadDate", "AlbumServerName", "FolderName",
            "noOfFilesSelected", "noOfFilesReceived", "TotalImageSize", "AlbumTemplateId", "AlbumName", "AlbumType", "Remarks", "jobno",
            "createdDatetime", "ShowCompdet", "ShowPartydet", "SoundFileName", "SoundFilePath", "AlbumBgMusicID", "AlbumSizeID",
            "TotalValidityDays", "ValidityID", "ImagePropHeightWidthInch", "ImagePropHeightWidthPix", "Userid", "CurrentAppVersion",
            "HasVideoYN", "FWPVideoPath", "LWPVideoPath", "isRipperAlbumYN", "RipperJobNo", "isLabLogin", "LoginPartyId", "AlbumIdSrlNo",
            "UploadEnd_DateTime", "ValidTillDate", "SmsSentStatus", "SmsScheduled_DateTime", "SmsStatusType" };

        static readonly string Schema = @"
CREATE TABLE company (CompId INTEGER PRIMARY KEY, CompName TEXT, compadd TEXT, CompEmail TEXT, CompPhone TEXT, SmsNo TEXT,
  CompLocation TEXT, CompressionValue INTEGER, CompSName TEXT, ftpserver TEXT, ftpuserName TEXT, ftppwd TEXT, SmsServiceYN TEXT,
  SMS_Schedule_Id INTEGER, DomainName TEXT, SharingDomainName TEXT, AppName TEXT, SendSMStoLabParty TEXT, ProductId TEXT,
  AlbumFolderName TEXT, LicKey TEXT, IsVideoAllowed TEXT);
CREATE TABLE users (Id INTEGER PRIMARY KEY, CompId INTEGER, PartyId INTEGER, User_Name TEXT, UserPwd TEXT, ActiveYesNo TEXT, InternalUserYesNo TEXT);
CREATE TABLE party (Id INTEGER PRIMARY KEY, CompId INTEGER, PartyName TEXT, PartyNo TEXT, SmsNo TEXT);
CREATE TABLE albums (Id INTEGER PRIMARY KEY AUTOINCREMENT, " + string.Join(", ", AlbumColumns) + @");
CREATE TABLE albumimages (Id INTEGER PRIMARY KEY AUTOINCREMENT, ImageType TEXT, CompId INTEGER, PartyId INTEGER, ImageParentId INTEGER,
  PhotoName TEXT, DisplayIndex INTEGER, Remarks TEXT, CreatedOn_DateTime TEXT);
CREATE TABLE partyquota (CompId INTEGER, PartyId INTEGER, AlbumQuota INTEGER, PRIMARY KEY (CompId, PartyId));
CREATE TABLE validityquota (CompId INTEGER, AlbumValidityId INTEGER, AlbumQuota INTEGER, PRIMARY KEY (CompId, AlbumValidityId));
CREATE TABLE smsschedule (Id INTEGER PRIMARY KEY, ScheduleName TEXT, DelayHours INTEGER);
CREATE TABLE smslog (Id INTEGER PRIMARY KEY AUTOINCREMENT, MobileNo TEXT, CompId INTEGER, SmsPurpose TEXT, AlbumId TEXT, Message TEXT, SentOn TEXT);
INSERT INTO company VALUES (1, 'Demo Photo Lab', '1 Main Street', 'lab@example.com', '5550100100', '5550100101', 'Springfield', 80,
  'DPL', '', '', '', 'Y', 1, 'albums.example.com', 'share.example.com', 'ebook', '1', '1', '000001-DEMOLAB', 'DEMO-LAB-0001', 'Y');
INSERT INTO users VALUES (1, 1, 0, 'lab', 'lab', 'Y', 'Y');
INSERT INTO party VALUES (1, 1, 'Walk-in Customer', '5550100200', '');
INSERT INTO smsschedule VALUES (1, 'At once', 0), (2, 'After 1 hour', 1), (3, 'After 12 hours', 12), (4, 'After 24 hours', 24);";

        static int Main(string[] args)
        {
            if (args.Length != 3 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: AlbumService.exe <url-prefix> <database-file> <ftp-host:port> [ftp-user ftp-password]");
                return 2;
            }
            bool created = !File.Exists(args[1]);
            db = new SqliteConnection("Data Source=" + args[1]);
            db.Open();
            if (created)
                Exec(Schema, null);
            Exec("UPDATE company SET ftpserver = @host, ftpuserName = @user, ftppwd = @pwd", new Dictionary<string, string> {
                { "host", args[2] }, { "user", args.Length == 5 ? args[3] : "anonymous" }, { "pwd", args.Length == 5 ? args[4] : "" } });

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("AlbumService listening on " + args[0]);
            while (true)
                Handle(listener.GetContext());
        }

        /// <summary>Reads the wrapped call, answers &lt;OpResponse&gt;&lt;OpResult&gt; in its namespace, or a SOAP fault.</summary>
        static void Handle(HttpListenerContext ctx)
        {
            string op = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            op = op.Substring(op.LastIndexOf('/') + 1);
            XElement answer;
            try
            {
                XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XNamespace ns = call.Name.Namespace;
                Dictionary<string, string> p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                answer = new XElement(ns + (op + "Response"), new XElement(ns + (op + "Result"), Answer(op, p)));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(op + ": " + ex.Message);
                ctx.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            byte[] body = new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static string Answer(string op, Dictionary<string, string> p)
        {
            switch (op)
            {
                case "GetLoginDetails":
                    return Json("SELECT u.Id, u.PartyId, u.User_Name, u.ActiveYesNo, c.ftpserver AS FtpServer, c.LicKey, c.IsVideoAllowed, u.InternalUserYesNo " +
                                "FROM users u JOIN company c ON c.CompId = u.CompId WHERE u.User_Name = @UserName AND u.UserPwd = @Password", p);
                case "GetCompanyDetails":
                    // The licence check stays in force: this stand-in never grants a licence.
                    return Json("SELECT CompId, CompName, compadd, CompEmail, CompPhone, SmsNo, CompLocation, CompressionValue, CompSName, ftpserver, " +
                                "ftpuserName, SmsServiceYN, SMS_Schedule_Id, DomainName, SendSMStoLabParty, ProductId, AlbumFolderName, " +
                                "'Expired' AS LicenseStatus FROM company WHERE LicKey = @LicKey", p);
                case "GetFtpDetails":
                    return Json("SELECT ftpserver AS ftpServer, ftpuserName AS UserName, ftppwd AS Pwd FROM company WHERE CompId = @CompId", p);
                case "GetCurrentDateTimeDetails":
                    return JsonText.Serialize(new Dictionary<string, object> { { "CurrentDateTime", Now() } });
                case "GetAlbumId":
                    // "A" + company (4 digits) + year (2) + month (2), then the next serial among the stored albums with that prefix.
                    p["prefix"] = "A" + p["CompId"].PadLeft(4, '0') + p["year"].Substring(Math.Max(0, p["year"].Length - 2)) + p["Month"].PadLeft(2, '0');
                    long next = Convert.ToInt64(Scalar("SELECT IFNULL(MAX(CAST(substr(AlbumID, length(@prefix) + 2) AS INTEGER)), 0) + 1 " +
                                                       "FROM albums WHERE AlbumID LIKE @prefix || '-%'", p));
                    return p["prefix"] + "-" + next.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');
                case "CheckAlbumIdDuplicate":
                    return Convert.ToString(Scalar("SELECT COUNT(*) FROM albums WHERE AlbumID = @albumId", p), CultureInfo.InvariantCulture);
                case "InsertAlbumWithNewAlbumId":
                    List<string> columns = p.Keys.Where(AlbumColumns.Contains).ToList();
                    Exec("INSERT INTO albums (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + ")", p);
                    return Message(op, Convert.ToString(Scalar("SELECT last_insert_rowid()", p), CultureInfo.InvariantCulture));
                case "GetAlbumWiseImageParentID":
                    return Json("SELECT CAST(Id AS TEXT) AS AlbumParenID FROM albums WHERE AlbumID = @albumID", p);
                case "AddAlbumImagesNew":
                    // The image rows of the album, as the program's ImageUploaded table serialised to JSON.
                    foreach (Dictionary<string, object> image in (object[])JsonText.DeserializeObject(p["AlbumImages"]))
                    {
                        foreach (string field in new[] { "Photo", "ImageType", "DisplayIndex" })
                            p[field] = Convert.ToString(image.ContainsKey(field) ? image[field] : null, CultureInfo.InvariantCulture);
                        p["now"] = Now();
                        Exec("INSERT INTO albumimages (ImageType, CompId, PartyId, ImageParentId, PhotoName, DisplayIndex, Remarks, CreatedOn_DateTime) " +
                             "VALUES (@ImageType, @compId, @partyId, @imageParentId, @Photo, @DisplayIndex, '', @now)", p);
                    }
                    return Message(op, "true");
                case "AddAlbumImages":
                    // The program sends the insert into albumimages itself; it runs as sent.
                    Exec(p["AlbumImages"], null);
                    return Message(op, "true");
                case "GetImageNameWiseImageID":
                    return Json("SELECT CAST(Id AS TEXT) AS ImageID FROM albumimages WHERE ImageParentId = @ImageParentID AND PhotoName = @PhotoName", p);
                case "UpdateAlbumEndDT":
                    return Message(op, Exec("UPDATE albums SET UploadEnd_DateTime = @UploadEDateTime, ValidTillDate = @ValidDT, noOfFilesReceived = @NoFileRec " +
                                            "WHERE Id = @AID", p) > 0 ? "true" : "false");
                case "UpdateAlbumSound":
                    return Message(op, Exec("UPDATE albums SET SoundFileName = @SoundfileName, SoundFilePath = @SoundFilePath WHERE AlbumID = @albumID", p) > 0 ? "true" : "false");
                case "UpdateAlbumFWLWVideo":
                    return Message(op, Exec("UPDATE albums SET FWPVideoPath = CASE @FileSeqType WHEN 'Front' THEN @VideoPath ELSE FWPVideoPath END, " +
                                            "LWPVideoPath = CASE @FileSeqType WHEN 'Last' THEN @VideoPath ELSE LWPVideoPath END WHERE AlbumID = @albumID", p) > 0 ? "true" : "false");
                case "GetAlbumIDWiseSmsDetails":
                    return Json("SELECT pa.PartyNo, pa.SmsNo, c.CompPhone AS CompanyNo, IFNULL(pa.PartyName, '') AS PartyName, a.jobno AS JobNo, a.AlbumID AS AlbumId, " +
                                "a.AlbumName, c.DomainName, c.SharingDomainName, c.AppName FROM albums a JOIN company c ON c.CompId = a.CompId " +
                                "LEFT JOIN party pa ON pa.Id = a.partyId WHERE a.AlbumID = @albumID", p);
                case "GetSMSScheduleID":
                    return Json("SELECT SMS_Schedule_Id AS SchID FROM company WHERE CompId = @CompID", p);
                case "GetSMSScheduleHours":
                    return Json("SELECT DelayHours FROM smsschedule WHERE Id = @DelayID", p);
                case "SendSMSOrderUpload":
                    // No gateway here: the message it would send is recorded.
                    p["Message"] = "Your album " + p["AlbumName"] + " (" + p["AlbumId"] + ") is ready: " + p["AlbumUrl"];
                    p["now"] = Now();
                    Exec("INSERT INTO smslog (MobileNo, CompId, SmsPurpose, AlbumId, Message, SentOn) VALUES (@MobileNo, @CompId, @SmsPurpose, @AlbumId, @Message, @now)", p);
                    return JsonText.Serialize(new Dictionary<string, object> { { "status", "Success" } });
                case "UpdateAlbumSMSSendDetails":
                    return Message(op, Exec("UPDATE albums SET SmsSentStatus = @SmsSentStatus, SmsScheduled_DateTime = @SmsScheduledDateTime, " +
                                            "SmsStatusType = @SmsStatusType WHERE AlbumID = @albumID", p) > 0 ? "Success" : "Failed");
                case "updateAlbumQuotaParty":
                    Exec("INSERT OR REPLACE INTO partyquota (CompId, PartyId, AlbumQuota) VALUES (@CompId, @partyId, @AlbumQuota)", p);
                    return Answer("getAlbumQuotaParty", p);
                case "getAlbumQuotaParty":
                    return Quota("SELECT AlbumQuota FROM partyquota WHERE CompId = @CompId AND PartyId = @partyId", p);
                case "updateAlbumQuotaSingleValidity":
                    Exec("INSERT OR REPLACE INTO validityquota (CompId, AlbumValidityId, AlbumQuota) VALUES (@CompId, @AlbumValidityId, @AlbumQuota)", p);
                    return Answer("getAlbumQuotaSingleValidity", p);
                case "getAlbumQuotaSingleValidity":
                    return Quota("SELECT AlbumQuota FROM validityquota WHERE CompId = @CompId AND AlbumValidityId = @AlbumValidityId", p);
                default:
                    throw new InvalidOperationException("The stand-in does not answer " + op);
            }
        }

        static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        static string Message(string header, string message)
        {
            return JsonText.Serialize(new Dictionary<string, object> { { "InfoHeader", header }, { "InfoMessage", message } });
        }

        /// <summary>A quota as a JSON string: the stored number, or "0".</summary>
        static string Quota(string sql, Dictionary<string, string> p)
        {
            return JsonText.Serialize(Convert.ToString(Scalar(sql, p) ?? 0, CultureInfo.InvariantCulture));
        }

        /// <summary>The first row as a JSON object named by its columns, or null.</summary>
        static string Json(string sql, Dictionary<string, string> p)
        {
            using (SqliteCommand cmd = Command(sql, p))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (!r.Read())
                    return "null";
                Dictionary<string, object> row = new Dictionary<string, object>();
                for (int i = 0; i < r.FieldCount; i++)
                    row[r.GetName(i)] = r.IsDBNull(i) ? null : r.GetValue(i);
                return JsonText.Serialize(row);
            }
        }

        static object Scalar(string sql, Dictionary<string, string> p)
        {
            using (SqliteCommand cmd = Command(sql, p))
                return cmd.ExecuteScalar();
        }

        static int Exec(string sql, Dictionary<string, string> p)
        {
            using (SqliteCommand cmd = Command(sql, p))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Binds each @name in the SQL to the call's parameter of that name (NULL when the call left it out).</summary>
        static SqliteCommand Command(string sql, Dictionary<string, string> p)
        {
            SqliteCommand cmd = new SqliteCommand(sql, db);
            if (p != null)
                foreach (string name in Regex.Matches(sql, @"@(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
                    cmd.Parameters.AddWithValue("@" + name, p.ContainsKey(name) ? (object)p[name] : DBNull.Value);
            return cmd;
        }
    }
}
