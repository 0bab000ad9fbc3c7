using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace RenlaLix
{
    /// <summary>
    /// The interface that every data provider DLL should communicate through
    /// </summary>
    [Guid("58451B0E-10A7-44E4-B91A-A06E42A95575"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IDataProvider
    {
        /// <summary>
        /// Gets the key for which data will be obtained.
        /// 
        /// If the data cannot be obtained return null.
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        [DispId(1)]
        string GetDataKey(IList<string> keys);

        /// <summary>
        /// Gets data from the specified file and outputs to the given dictionary
        /// </summary>
        /// <param name="keys"></param>
        /// <param name="values"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [DispId(2)]
        int GetDataFromFile(IList<string> keys, IDictionary<string, object> values, string fileName);

        /// <summary>
        /// Gets the url to the resource to download
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        [DispId(3)]
        string GetDataUrl(IList<string> keys);
    }

    /// <summary>
    /// Communicates with the data provider host
    /// </summary>
    [Guid("58451B0E-10A7-44E4-B91A-A06E42A95578"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IDataProvider2 : IDataProvider
    {
        /// <summary>
        /// Initializes the data provider
        /// </summary>
        /// <param name="settings"></param>
        [DispId(4)]
        void Initialize(IDictionary<string, object> settings);
    }
}
