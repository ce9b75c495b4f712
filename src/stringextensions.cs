/*
 * Adds string helpers that hash text to a lowercase hex SHA-256 digest and turn XML text into
 * objects of a requested type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using System.Xml.Serialization;

namespace ET.Core {
	public static class StringExtensions {
		public static string GetSha256Hash(this string input)
		{
			using (SHA256 sha256 = SHA256.Create())
			{
				byte[] computed = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
				StringBuilder stringBuilder = new StringBuilder();
				// Each byte becomes two lowercase hex digits, so the result is always 64
				// characters long.
				foreach (byte hashByte in computed)
					stringBuilder.Append(hashByte.ToString("x2"));
				return stringBuilder.ToString();
			}
		}
		public static T DeserializeFromXmlString<T>(this string input)
		{
			if (input == null)
				throw new ArgumentNullException(nameof(input));
			return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(input));
		}

		public static T DeserializeFromXmlStringWithSplit<T>(this string input)
		{
			if (string.IsNullOrEmpty(input))
				throw new ArgumentNullException(nameof(input));
			bool hasDeclaration = input.Contains("<?");
			// For "junk<?xml?><a/>" the pieces are "junk" and "xml?><a/>"; skipping the first
			// piece drops the leading text, and the return step puts the "<?" back.
			input = ((IEnumerable<string>)input.Split(new string[1] {
				"<?"
			}, StringSplitOptions.None)).Skip(hasDeclaration ? 1 : 0).FirstOrDefault(x => !string.IsNullOrEmpty(x));
			return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader((hasDeclaration ? "<?" : "") + input));
		}
	}
}
