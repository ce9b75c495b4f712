/*
 * Prints a SHA-256 hash of a string, then deserializes Item objects from one XML document and from
 * two concatenated ones.
 */
#:project ../src
using ET.Core;

Console.WriteLine("abc".GetSha256Hash());
Console.WriteLine("<Item><Name>one</Name></Item>".DeserializeFromXmlString<Item>().Name);
var xml = "<?xml version=\"1.0\"?><Item><Name>first</Name></Item>";
Console.WriteLine((xml + xml.Replace("first", "second")).DeserializeFromXmlStringWithSplit<Item>().Name);

public class Item {
	public string? Name;
}
