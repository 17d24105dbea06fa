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
			return FindMethod(form, strMethodName) != null;
		}

		public static bool ExeAutoInitIfDefined(this XtraForm form, string UserID = "")
		{
			if (!form.IsDefinedMethod("AutoInit"))
				return false;
			form.ExeMethodIfDefined<object>("AutoInit", UserID);
			return true;
		}

		private static System.Reflection.MethodInfo FindMethod(XtraForm form, string strMethodName)
		{
			return form.GetType().GetMethod(strMethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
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
			var method = FindMethod(form, strMethodName);
			if (method == null)
				return default(T);
			//方法带一个参数时传入 strTitle
			object result = method.Invoke(form, method.GetParameters().Length == 1 ? new object[] { strTitle } : null);
			return result is T ? (T)result : default(T);
		}
	}
}
