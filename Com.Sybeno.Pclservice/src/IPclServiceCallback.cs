using System;
using Android.Runtime;
using Android.Graphics;

namespace Com.Sybeno.Pclservice
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']"
    [Register ("com/sybeno/pclservice/IPclServiceCallback", "", "Com.Sybeno.Pclservice.IPclServiceCallbackInvoker")]
    public interface IPclServiceCallback : IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldAddSignature' and count(parameter)=0]"
        [Register ("shouldAddSignature", "()V", "GetShouldAddSignatureHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldAddSignature ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldCutPaper' and count(parameter)=0]"
        [Register ("shouldCutPaper", "()V", "GetShouldCutPaperHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldCutPaper ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldDoSignatureCapture' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("shouldDoSignatureCapture", "(IIIII)V", "GetShouldDoSignatureCapture_IIIIIHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldDoSignatureCapture (int p0, int p1, int p2, int p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldEndReceipt' and count(parameter)=0]"
        [Register ("shouldEndReceipt", "()I", "GetShouldEndReceiptHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        int ShouldEndReceipt ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldFeedPaper' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("shouldFeedPaper", "(I)V", "GetShouldFeedPaper_IHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldFeedPaper (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldPrintImage' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='byte']]"
        [Register ("shouldPrintImage", "(Landroid/graphics/Bitmap;B)V", "GetShouldPrintImage_Landroid_graphics_Bitmap_BHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldPrintImage (Android.Graphics.Bitmap p0, sbyte p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldPrintRawText' and count(parameter)=8 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte'] and parameter[7][@type='byte'] and parameter[8][@type='byte']]"
        [Register ("shouldPrintRawText", "([BBBBBBBB)V", "GetShouldPrintRawText_arrayBBBBBBBBHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldPrintRawText (byte[] p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6, sbyte p7);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldPrintText' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte'] and parameter[7][@type='byte']]"
        [Register ("shouldPrintText", "(Ljava/lang/String;BBBBBB)V", "GetShouldPrintText_Ljava_lang_String_BBBBBBHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void ShouldPrintText (string p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='shouldStartReceipt' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register ("shouldStartReceipt", "(B)I", "GetShouldStartReceipt_BHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        int ShouldStartReceipt (sbyte p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sybeno.pclservice']/interface[@name='IPclServiceCallback']/method[@name='signatureTimeoutExceeded' and count(parameter)=0]"
        [Register ("signatureTimeoutExceeded", "()V", "GetSignatureTimeoutExceededHandler:Com.Sybeno.Pclservice.IPclServiceCallbackInvoker, NorreLor")]
        void SignatureTimeoutExceeded ();
    }
}
