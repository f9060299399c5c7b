/// <summary>
/// Holds one static string, serverUrl, locating a server XML file.
/// </summary>
public class SystemConfig {

	public static string serverUrl = "http://203.0.113.10:8080/test_server2.xml?=";//外网服务器
}
