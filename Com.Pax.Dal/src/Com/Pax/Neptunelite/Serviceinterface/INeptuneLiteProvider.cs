using System;

namespace Com.Pax.Neptunelite.Serviceinterface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.neptunelite.serviceinterface']/interface[@name='NeptuneLiteProvider']"
	[global::Android.Runtime.Register ("com/pax/neptunelite/serviceinterface/NeptuneLiteProvider", "", "Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProviderInvoker")]
	public interface INeptuneLiteProvider : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.neptunelite.serviceinterface']/interface[@name='NeptuneLiteProvider']/method[@name='checkLevel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("checkLevel", "(II)Z", "GetCheckLevel_IIHandler:Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProviderInvoker, SytaRen.Pax")]
		bool CheckLevel (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.neptunelite.serviceinterface']/interface[@name='NeptuneLiteProvider']/method[@name='validateCopiedFiles' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("validateCopiedFiles", "(Ljava/lang/String;)Z", "GetValidateCopiedFiles_Ljava_lang_String_Handler:Com.Pax.Neptunelite.Serviceinterface.INeptuneLiteProviderInvoker, SytaRen.Pax")]
		bool ValidateCopiedFiles (string p0);
	}
}
