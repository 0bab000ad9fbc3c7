using System;
using System.Collections.Generic;
using RenlaLix;

namespace Example
{
	// Plays the host's part: loads the provider, then asks it for each topic read from standard input.
	class Program
	{
		static void Main()
		{
			IDataProvider2 provider=new TestDataProvider();
			provider.Initialize(new Dictionary<string, object>());
			string line;
			while((line=Console.ReadLine())!=null)
			{
				IList<string> keys=line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				string url=provider.GetDataUrl(keys);
				Console.WriteLine("Key: "+provider.GetDataKey(keys));
				Console.WriteLine("URL: "+url);
				// A host downloads the URL into a file and hands on its name; TestDataProvider reads no file, so the URL stands in for it.
				Dictionary<string, object> values=new Dictionary<string, object>();
				Console.WriteLine("Result: "+provider.GetDataFromFile(keys, values, url));
				foreach(KeyValuePair<string, object> value in values)
					Console.WriteLine("  "+value.Key+": "+value.Value);
			}
		}
	}
}
