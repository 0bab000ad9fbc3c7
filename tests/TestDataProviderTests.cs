/*
 * Exercises TestDataProvider through IDataProvider2 with xUnit facts, each starting from a
 * provider initialized with a host settings dictionary. The facts check the fixed key and resource
 * name, the quote written into the caller's dictionary, a per-symbol version count kept across
 * calls on one provider, and the null or -1 answers for missing input.
 */
using System;
using System.Collections.Generic;
using RenlaLix;
using Xunit;

namespace RenlaLix.Tests
{
	public class TestDataProviderTests
	{
		static IDataProvider2 Start()
		{
			IDataProvider2 provider=new TestDataProvider();
			provider.Initialize(new Dictionary<string, object>());
			return provider;
		}

		[Fact]
		public void InitializeTakesTheHostSettings()
		{
			IDataProvider2 provider=new TestDataProvider();
			provider.Initialize(new Dictionary<string, object> { { "Path", "." } });
			Assert.Equal("test-data", provider.GetDataKey(new[] { "EURUSD" }));
		}

		[Fact]
		public void GetDataKeyAnswersTheKey()
		{
			Assert.Equal("test-data", Start().GetDataKey(new[] { "EURUSD" }));
		}

		[Fact]
		public void GetDataUrlAnswersTheResource()
		{
			Assert.Equal("test-data.xml", Start().GetDataUrl(new[] { "EURUSD" }));
		}

		[Fact]
		public void GetDataFromFileFillsQuoteAndCountsVersionPerSymbol()
		{
			IDataProvider2 provider=Start();
			Dictionary<string, object> values=new Dictionary<string, object>();
			Assert.Equal(0, provider.GetDataFromFile(new[] { "EURUSD", "ignored" }, values, "test-data.xml"));
			Assert.Equal("EURUSD", values["Symbol"]);
			Assert.Equal(1, values["Version"]);
			double bid=(double)values["Bid"];
			// The expected bid comes from the returned time: a time at second 37 gives 20+0.37, so
			// 20.37, and the ask must be 0.05 higher.
			Assert.Equal(20+((DateTime)values["Time"]).Second/100.0, bid);
			Assert.Equal(bid+0.05, (double)values["Ask"]);

			// On the same provider, GBPUSD's first call gives Version 1, while EURUSD's second
			// call gives 2.
			provider.GetDataFromFile(new[] { "GBPUSD" }, values, "test-data.xml");
			Assert.Equal(1, values["Version"]);
			provider.GetDataFromFile(new[] { "EURUSD" }, values, "test-data.xml");
			Assert.Equal(2, values["Version"]);
		}

		[Fact]
		public void MissingKeysValuesOrFileNameAnswerNullOrMinusOne()
		{
			IDataProvider2 provider=Start();
			string[] keys={ "EURUSD" };
			Dictionary<string, object> values=new Dictionary<string, object>();
			foreach(string[] none in new[] { null, new string[0] })
			{
				Assert.Null(provider.GetDataKey(none));
				Assert.Null(provider.GetDataUrl(none));
				Assert.Equal(-1, provider.GetDataFromFile(none, values, "test-data.xml"));
			}
			Assert.Equal(-1, provider.GetDataFromFile(keys, null, "test-data.xml"));
			Assert.Equal(-1, provider.GetDataFromFile(keys, values, null));
			Assert.Equal(-1, provider.GetDataFromFile(keys, values, ""));
			// No failing call may write into the dictionary.
			Assert.Empty(values);
		}
	}
}
