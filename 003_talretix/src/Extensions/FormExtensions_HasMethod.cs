using DevExpress.XtraEditors;

namespace dalmetia
{
	public static class FormExtensions_HasMethod
	{
		/// <summary>
		/// 是否定义了方法
		/// </summary>
		/// <param name="form"></param>
		/// <param name="strMethodName"></param>
		/// <returns></returns>
		public static bool IsDefinedMethod(this XtraForm form,string strMethodName)
		{
			return true;
		}

		public static bool ExeAutoInitIfDefined(this XtraForm form, string UserID = "")
		{

			return true;
		}

		/// <summary>
		/// 执行方法
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="form"></param>
		/// <param name="strMethodName"></param>
		/// <param name="strTitle"></param>
		/// <returns></returns>
		public static T ExeMethodIfDefined<T>(this XtraForm form, string strMethodName,string strTitle )
		{
			return default(T);
		}
	}
}
