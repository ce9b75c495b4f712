/*
 * xUnit checks for the string extensions: SHA-256 hex output, plain XML deserialization, and split
 * deserialization of concatenated documents.
 */
using System;
using ET.Core;
using Xunit;

public class StringExtensionsTests {
	[Fact]
	public void GetSha256Hash()
	{
		// Known SHA-256 test vector for "abc", expected as lowercase hex.
		Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", "abc".GetSha256Hash());
	}
	[Fact]
	public void DeserializeFromXmlString()
	{
		Assert.Equal(7, "<int>7</int>".DeserializeFromXmlString<int>());
		Assert.Throws<ArgumentNullException>(() => ((string)null).DeserializeFromXmlString<int>());
	}
	[Fact]
	public void DeserializeFromXmlStringWithSplit()
	{
		// Two concatenated documents yield the first one's value.
		Assert.Equal(1, "<?xml version=\"1.0\"?><int>1</int><?xml version=\"1.0\"?><int>2</int>".DeserializeFromXmlStringWithSplit<int>());
		Assert.Equal(2, "\n<?xml version=\"1.0\"?><int>2</int>".DeserializeFromXmlStringWithSplit<int>());
		Assert.Equal(3, "<int>3</int>".DeserializeFromXmlStringWithSplit<int>());
		// Empty input is rejected with ArgumentNullException rather than a parse error.
		Assert.Throws<ArgumentNullException>(() => "".DeserializeFromXmlStringWithSplit<int>());
	}
}
