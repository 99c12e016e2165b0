using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Camera_Controller {
	/// <summary>
	/// Thin wrapper over the kernel32 profile functions. Every call works on the file at path.
	/// </summary>
	public class IniFile {
		public string path;

		public IniFile(string INIPath) { path = INIPath; }	//Main constructor

		[DllImport("kernel32")] //Declares the function that we will be using from kernel32.dll.
		static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

		[DllImport("kernel32")] //Declares the function that we will be using from kernel32.dll.
		static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

		public void IniWriteValue(string Section, string Key, string Value) {
			//This simple line writes in a value in designated path to designated ini file
			WritePrivateProfileString(Section, Key, Value, this.path);
		}

		public string IniReadValue(string Section, string Key) {
			//Simple method that will read a value from designated section/key from designated ini file
			StringBuilder temp = new StringBuilder(255);	//Temporary variable to work with
			// Values longer than 254 characters come back truncated. A missing key, section or
			// file returns the empty default.
			GetPrivateProfileString(Section, Key, "", temp, 255, this.path);	//Get a private profile string and save it to temp
			return temp.ToString(); //Return our value
		}
	}
}
