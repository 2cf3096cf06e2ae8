namespace SelraNia.Shared.Web.Common.Entities
{
	/// <summary>
	/// Class er for serilizes
	/// </summary>
	public class Message
	{
		/// <summary>
		/// hold a string message
		/// </summary>
		public string Msg { get; set; }
		/// <summary>
		/// ctor
		/// </summary>
		public Message(){}
		/// <summary>
		/// ctor for inner use
		/// </summary>
		/// <param name="msg"></param>
		public Message(string msg)
		{
			// Stores the text as given, null included.
			Msg = msg;
		}
	}
}
