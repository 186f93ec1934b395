/*
 * Looks up strings in the resource set tied to this class. A key with no value comes back wrapped
 * in square brackets, so "Title" gives "[Title]".
 */
using System.ComponentModel;
using System.Resources;

namespace GTA.ZENVOVEL.UI.UCUpdateUI
{        
	public class LanguageResource : System.ComponentModel.Component
	{
		public LanguageResource()
		{
		}
		/// <summary>
		/// 取得资源文件内容
		/// </summary>
		/// <param name="name">资源的key</param>
		public static string GetString(string name)
		{
			string resource=resources.GetString(name);//尝试按指定的culture取资源值
			if(resource==null)//默认
				return "["+name+"]";
			else
				return resource;
		}

		private static System.Resources.ResourceManager resources= new System.Resources.ResourceManager(typeof(LanguageResource));
	}
}
