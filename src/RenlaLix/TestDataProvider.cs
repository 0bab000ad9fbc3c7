/*
 * Produces fake quote data. GetDataKey and GetDataUrl return fixed values for any non-empty key
 * list. GetDataFromFile fills the caller's dictionary with values for the first key and counts
 * calls per key in Versions.
 */
using System;
using System.Collections.Generic;

namespace RenlaLix
{	
	public class TestDataProvider : IDataProvider2
	{
		/// <summary>
		/// Call count for each first key, kept for the lifetime of this instance.
		/// </summary>
		Dictionary<string, int> Versions;
		
		public TestDataProvider()
		{
			Versions=new Dictionary<string, int>();
		}
		
		public void Initialize(IDictionary<string, object> settings)
		{

		}
		
		public string GetDataKey(IList<string> keys)
		{
			if(keys==null || keys.Count==0)
				return null;
			return "test-data";
		}
		
		public string GetDataUrl(IList<string> keys)
		{
			if(keys==null || keys.Count==0)
				return null;
			return "test-data.xml";
		}
		
		public int GetDataFromFile(IList<string> keys, IDictionary<string, object> values, string fileName)
		{
			if(keys==null || keys.Count==0)
				return -1;
			
			if(values==null)
				return -1;
			
			if(string.IsNullOrEmpty(fileName))
				return -1;

			int version;
			if(!Versions.TryGetValue(keys[0], out version))
				version=0;
			// checked makes an overflow past int.MaxValue throw instead of wrapping.
			version=checked(version+1);
			Versions[keys[0]]=version;
			
			DateTime time=DateTime.Now;
			values["Symbol"]=keys[0];
			values["Version"]=version;
			values["Time"]=time;
			// At second 30, Bid is 20.3 and Ask is 20.35.
			values["Bid"]=20+time.Second/100.0;
			values["Ask"]=20+time.Second/100.0+0.05;

			return 0;
		}
	}
}
