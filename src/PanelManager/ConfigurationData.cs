/*
 * Holds an 8192-byte configuration buffer that starts zeroed and not ready. It becomes ready once
 * filled from an int array of exactly that length, either by the constructor or by SetData.
 */
using System;

namespace PanelManager
{
	public class ConfigurationData
	{
		private const int DATALENGTH = 8192;
		public int DataLength
		{
			get {return DATALENGTH;}
		}
		private Boolean _isReady;
		public Boolean IsReady
		{
			get {return _isReady;}
		}
		private byte[] _data = new byte[DATALENGTH];
		public byte[] Data
		{
			get {return _data;}
		}

		public ConfigurationData()
		{
			for (int i=0; i<DATALENGTH; i++)
				_data[i] = 0;
			_isReady = false;
		}

		public ConfigurationData(int[] data)
		{
			if (data.Length != DATALENGTH)
			{
				throw new Exception("Data has a wrong size");
			}
			for (int i=0; i<DATALENGTH; i++)
				_data[i] = (byte)data[i];
			_isReady = true;
		}

		public void SetData(int[] data)
		{
			if (data.Length != DATALENGTH)
			{
				throw new Exception("Data has a wrong size");
			}
			for (int i=0; i<DATALENGTH; i++)
				_data[i] = (byte)data[i];
			_isReady = true;
		}
	}
}
