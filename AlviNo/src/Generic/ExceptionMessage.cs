/*
 * Carries an error's text and its number, both as strings, in a data contract the serializer reads
 * and writes.
 */
using System.Runtime.Serialization;

namespace AlviNo.Generic
{
	[DataContract]
	public class ExceptionMessage
	{
		public ExceptionMessage() { }

		public ExceptionMessage(string content,string number)
		{
			Content = content;
			Number = number;
		}
		
		[DataMember]
		public string Content { get; set; }

		[DataMember]
		public string Number { get; set; }
	}
}
