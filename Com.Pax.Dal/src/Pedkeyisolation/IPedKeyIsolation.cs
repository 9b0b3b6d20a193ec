using System;
using System.Collections.Generic;

namespace Com.Pax.Dal.Pedkeyisolation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedKeyIsolation']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/IPedKeyIsolation", "", "Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolationInvoker")]
	public interface IPedKeyIsolation : global::Com.Pax.Dal.IPed, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedKeyIsolation']/method[@name='getAllocatedKeys' and count(parameter)=1 and parameter[1][@type='com.pax.dal.entity.EPedKeySort']]"
		[global::Android.Runtime.Register ("getAllocatedKeys", "(Lcom/pax/dal/entity/EPedKeySort;)Ljava/util/List;", "GetGetAllocatedKeys_Lcom_pax_dal_entity_EPedKeySort_Handler:Com.Pax.Dal.Pedkeyisolation.IPedKeyIsolationInvoker, SytaRen.Pax")]
		global::System.Collections.Generic.IList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo> GetAllocatedKeys (global::Com.Pax.Dal.Entity.EPedKeySort p0);
	}

#if PAX_DAL_REPEATS // repeats of IPedSlotAllocatorManager and ISlotAllocator (built from their own files)
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/IPedSlotAllocatorManager", "", "Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker")]
	public interface IPedSlotAllocatorManager : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator AESSlotAllocator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getAESSlotAllocator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAESSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetAESSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
			get;
		}

		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator RSASlotAllocator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getRSASlotAllocator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRSASlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetRSASlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
			get;
		}

		int SlotAllocatorLock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getSlotAllocatorLock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSlotAllocatorLock", "()I", "GetGetSlotAllocatorLockHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
			get;
		}

		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TIKSlotAllocator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getTIKSlotAllocator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTIKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTIKSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
			get;
		}

		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator TLKSlotAllocator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getTLKSlotAllocator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTLKSlotAllocator", "()Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTLKSlotAllocatorHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getSM2SlotAllocator' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSM2SlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetSM2SlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetSM2SlotAllocator (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getTMKSlotAllocator' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTMKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTMKSlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTMKSlotAllocator (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='getTWKSlotAllocator' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTWKSlotAllocator", "(I)Lcom/pax/dal/pedkeyisolation/ISlotAllocator;", "GetGetTWKSlotAllocator_IHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
		global::Com.Pax.Dal.Pedkeyisolation.ISlotAllocator GetTWKSlotAllocator (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='IPedSlotAllocatorManager']/method[@name='releaseSlotAllocatorLock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseSlotAllocatorLock", "()I", "GetReleaseSlotAllocatorLockHandler:Com.Pax.Dal.Pedkeyisolation.IPedSlotAllocatorManagerInvoker, SytaRen.Pax")]
		int ReleaseSlotAllocatorLock ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/ISlotAllocator", "", "Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker")]
	public interface ISlotAllocator : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/method[@name='deallocate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("deallocate", "(I)I", "GetDeallocate_IHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, SytaRen.Pax")]
		int Deallocate (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/method[@name='deallocateAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deallocateAll", "()I", "GetDeallocateAllHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, SytaRen.Pax")]
		int DeallocateAll ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/method[@name='find' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("find", "(I)I", "GetFind_IHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, SytaRen.Pax")]
		int Find (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/method[@name='preallocate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("preallocate", "()I", "GetPreallocateHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, SytaRen.Pax")]
		int Preallocate ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocator']/method[@name='setAllocated' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setAllocated", "(II)I", "GetSetAllocated_IIHandler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorInvoker, SytaRen.Pax")]
		int SetAllocated (int p0, int p1);
	}
#endif

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']"
	[global::Android.Runtime.Register ("com/pax/dal/pedkeyisolation/ISlotAllocatorProvider", "", "Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker")]
	public interface ISlotAllocatorProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='deallocate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("deallocate", "(Landroid/os/Bundle;)I", "GetDeallocate_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		int Deallocate (global::Android.OS.Bundle p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='deallocateAll' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("deallocateAll", "(Landroid/os/Bundle;)I", "GetDeallocateAll_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		int DeallocateAll (global::Android.OS.Bundle p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='find' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("find", "(Landroid/os/Bundle;)I", "GetFind_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		int Find (global::Android.OS.Bundle p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='getAllocatedKeys' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("getAllocatedKeys", "(Landroid/os/Bundle;)Ljava/util/List;", "GetGetAllocatedKeys_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		global::System.Collections.Generic.IList<global::Com.Pax.Dal.Entity.AllocatedKeyInfo> GetAllocatedKeys (global::Android.OS.Bundle p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='preallocate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("preallocate", "(Landroid/os/Bundle;)I", "GetPreallocate_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		int Preallocate (global::Android.OS.Bundle p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.dal.pedkeyisolation']/interface[@name='ISlotAllocatorProvider']/method[@name='setAllocated' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setAllocated", "(Landroid/os/Bundle;)I", "GetSetAllocated_Landroid_os_Bundle_Handler:Com.Pax.Dal.Pedkeyisolation.ISlotAllocatorProviderInvoker, SytaRen.Pax")]
		int SetAllocated (global::Android.OS.Bundle p0);
	}
}
