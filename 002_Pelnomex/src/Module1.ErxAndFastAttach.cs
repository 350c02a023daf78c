/*
 * Lets native callers reach managed objects. Each method takes a raw pointer to a native wrapper
 * struct and recovers the managed object from a GCHandle stored inside that struct. It then
 * converts sbyte* C strings with ToManagedString, widens int ids to long and forwards the call.
 * The eRx methods resolve to an eRxJalraBex service through GetRxService, and the fast attach
 * methods resolve to a NordeTo.FastAttach through GetFastAttach, which reads the handle the same
 * way. The handle is resolved again on every call, so nothing is cached here; any state shared
 * between calls, such as between an Update method and the Get methods that follow, lives on the
 * object the handle points to.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe partial class Module1
{
   #region eRxJalraBex wrapper

   /// <summary>
   /// The bool result and the deleted flag are marshalled as single bytes (U1), so the native side
   /// passes and receives a one-byte zero or nonzero value, not a four-byte BOOL. Widening the int
   /// ids and refills to long loses nothing, and every sbyte* is converted by ToManagedString
   /// before the service is called.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxSendMedication(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper,
                                          int prescription,
                                          sbyte* rcopiaID,
                                          int patient,
                                          int provider,
                                          sbyte* ndcID,
                                          sbyte* drugName,
                                          sbyte* drugDose,
                                          sbyte* quantity,
                                          sbyte* drugFrg,
                                          int refills,
                                          sbyte* comments,
                                          sbyte* startDate,
                                          sbyte* stopDate,
                                          [MarshalAs(UnmanagedType.U1)] bool deleted)
   {
      Pelnomex.eRxJalraBex.eRxJalraBex service = GetRxService(wrapper);
      return service.SendMedication((long)prescription,
                                    ToManagedString(rcopiaID),
                                    (long)patient,
                                    (long)provider,
                                    ToManagedString(ndcID),
                                    ToManagedString(drugName),
                                    ToManagedString(drugDose),
                                    ToManagedString(quantity),
                                    ToManagedString(drugFrg),
                                    (long)refills,
                                    ToManagedString(comments),
                                    ToManagedString(startDate),
                                    ToManagedString(stopDate),
                                    deleted);
   }

   /// <summary>
   /// Unlike ErxSendMedication, status goes through unchanged as a short, and reactionSize is
   /// widened to long and passed next to the reaction text. Both deleted and groupDeleted are
   /// one-byte booleans, in the same way as the return value.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxSendAllergy(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper,
                                       int ptAlert,
                                       sbyte* rcopiaID,
                                       int patient,
                                       [MarshalAs(UnmanagedType.U1)] bool deleted,
                                       short status,
                                       int reactionSize,
                                       sbyte* reaction,
                                       sbyte* onsetDate,
                                       sbyte* name,
                                       sbyte* groupName,
                                       [MarshalAs(UnmanagedType.U1)] bool groupDeleted,
                                       sbyte* groupRcopiaID,
                                       sbyte* ndcID)
   {
      Pelnomex.eRxJalraBex.eRxJalraBex service = GetRxService(wrapper);
      return service.SendAllergy((long)ptAlert,
                                 ToManagedString(rcopiaID),
                                 (long)patient,
                                 deleted,
                                 status,
                                 (long)reactionSize,
                                 ToManagedString(reaction),
                                 ToManagedString(onsetDate),
                                 ToManagedString(name),
                                 ToManagedString(groupName),
                                 groupDeleted,
                                 ToManagedString(groupRcopiaID),
                                 ToManagedString(ndcID));
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxSendNoKnownAllergies(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient)
   {
      return GetRxService(wrapper).SendNoKnownAllergies((long)patient);
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxSendProblem(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper,
                                       int ptAlert,
                                       sbyte* rcopiaID,
                                       int patient,
                                       [MarshalAs(UnmanagedType.U1)] bool deleted,
                                       short status,
                                       sbyte* snoCode,
                                       sbyte* description,
                                       sbyte* onsetDate)
   {
      Pelnomex.eRxJalraBex.eRxJalraBex service = GetRxService(wrapper);
      return service.SendProblem((long)ptAlert,
                                 ToManagedString(rcopiaID),
                                 (long)patient,
                                 deleted,
                                 status,
                                 ToManagedString(snoCode),
                                 ToManagedString(description),
                                 ToManagedString(onsetDate));
   }

   /// <summary>
   /// The Update methods take a patient id and a last-update date string. The paired Get methods
   /// below take only the wrapper, so whatever they return comes from the service object behind the
   /// handle, not from any argument.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdateMedications(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdateMedications((long)patient, ToManagedString(lastUpdateDate));
   }

   internal static int ErxGetMedicationCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetMedicationCount();
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdatePrescriptions(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdatePrescriptions((long)patient, ToManagedString(lastUpdateDate));
   }

   internal static int ErxGetPrescriptionCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetPrescriptionCount();
   }

   /// <summary>
   /// Unlike the other Update methods, this one takes no patient id; only the last-update date is
   /// converted and passed.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdateAllergyGroups(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdateAllergyGroups(ToManagedString(lastUpdateDate));
   }

   internal static int ErxGetAllergyGroupCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetAllergyGroupCount();
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdateAllergies(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdateAllergies((long)patient, ToManagedString(lastUpdateDate));
   }

   internal static int ErxGetAllergyCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetAllergyCount();
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdateProblems(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdateProblems((long)patient, ToManagedString(lastUpdateDate));
   }

   internal static int ErxGetProblemCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetProblemCount();
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdateClinicalReviews(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, int patient, sbyte* lastUpdateDate)
   {
      return GetRxService(wrapper).UpdateClinicalReviews((long)patient, ToManagedString(lastUpdateDate));
   }

   /// <summary>
   /// The review getters return the service's int as it is, with no bool marshalling, so the native
   /// caller sees the raw value whatever it is.
   /// </summary>
   internal static int ErxGetMedReviewComplete(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetMedReviewComplete();
   }

   internal static int ErxGetMedReviewHasRecords(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetMedReviewHasRecords();
   }

   internal static int ErxGetMedReviewCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetMedReviewCount();
   }

   internal static int ErxGetAllergyReviewKnown(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetAllergyReviewKnown();
   }

   internal static int ErxGetAllergyReviewHasRecords(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetAllergyReviewHasRecords();
   }

   internal static int ErxGetAllergyReviewCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetAllergyReviewCount();
   }

   internal static int ErxGetProblemReviewHasRecords(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetProblemReviewHasRecords();
   }

   internal static int ErxGetProblemReviewCount(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      return GetRxService(wrapper).GetProblemReviewCount();
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ErxUpdatePrescriptionEvents(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper, std.NotificationCountMap* notificationCounts)
   {
      return GetRxService(wrapper).UpdatePrescriptionEvents(0L, "");
   }

   /// <summary>
   /// Every eRx method goes through here, so a change to how the handle is located affects all of
   /// them at once.
   /// </summary>
   [SecuritySafeCritical]
   private static Pelnomex.eRxJalraBex.eRxJalraBex GetRxService(Pelnomex.eRxJalraBexInterface.eRxJalraBexWrapper* wrapper)
   {
      // Reads the 32-bit value stored at byte offset 4 of the native wrapper and turns it into an
      // IntPtr. The native layout must keep the handle at exactly that offset. A zero value makes
      // GCHandle.FromIntPtr throw.
      IntPtr handle = new IntPtr(*(int*)((byte*)wrapper + 4));
      // The cast throws if the handle's target is not an eRxJalraBex. Every Erx method goes through
      // here, so the wrapper must still be alive and hold a valid handle.
      return (Pelnomex.eRxJalraBex.eRxJalraBex)GCHandle.FromIntPtr(handle).Target;
   }

   #endregion

   #region Fast attach wrapper

   /// <summary>
   /// A C# pointer cast reinterprets the address without adjusting it, so the interface must sit at
   /// the start of the concrete wrapper. A null instance is skipped; otherwise the wrapper goes to
   /// DeleteFastAttachWrapper together with the value 1u.
   /// </summary>
   internal static void DestroyFastAttachWrapper(IPelnomexFAWrapper* instance)
   {
      Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper = (Pelnomex.PelnomexFALite.PelnomexFAWrapper*)instance;
      if (wrapper != null)
         DeleteFastAttachWrapper(wrapper, 1u);
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool FastAttachSetFacility(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper, sbyte* providerFacilityID)
   {
      // Starting at false means a null or empty facility id returns false without resolving the
      // handle or calling the FastAttach object.
      bool success = false;
      if (HasText(providerFacilityID))
      {
         NordeTo.FastAttach fastAttach = GetFastAttach(wrapper);
         success = fastAttach.SetFacility(ToManagedString(providerFacilityID));
      }
      return success;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool FastAttachSetPatient(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper, sbyte* firstName, sbyte* lastName, sbyte* dateOfBirth)
   {
      bool success = false;
      // All three strings must have text. Because && short-circuits, the first missing value ends
      // the check and none of the strings is converted.
      if (HasText(firstName) && HasText(lastName) && HasText(dateOfBirth))
      {
         NordeTo.FastAttach fastAttach = GetFastAttach(wrapper);
         success = fastAttach.SetPatient(ToManagedString(firstName),
                                         ToManagedString(lastName),
                                         ToManagedString(dateOfBirth));
      }
      return success;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool FastAttachSetPayor(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper, sbyte* insuredsFirstName, sbyte* insuredsLastName, sbyte* insuredsID, int relationship, sbyte* masterID)
   {
      bool success = false;
      // Only the four strings are tested. relationship is passed through as given, so a zero or
      // negative value still reaches SetPayor.
      if (HasText(insuredsFirstName) && HasText(insuredsLastName) && HasText(insuredsID) && HasText(masterID))
      {
         NordeTo.FastAttach fastAttach = GetFastAttach(wrapper);
         success = fastAttach.SetPayor(ToManagedString(insuredsFirstName),
                                       ToManagedString(insuredsLastName),
                                       ToManagedString(insuredsID),
                                       relationship,
                                       ToManagedString(masterID));
      }
      return success;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool FastAttachAddProcedure(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper, sbyte* procedure, sbyte* site, sbyte* dateOfProcedure)
   {
      bool success = false;
      // site is the one optional input here. HasText does not test it, so it goes to
      // ToManagedString as given, even when null or empty.
      if (HasText(procedure) && HasText(dateOfProcedure))
      {
         NordeTo.FastAttach fastAttach = GetFastAttach(wrapper);
         success = fastAttach.AddProcedure(ToManagedString(procedure),
                                           ToManagedString(site),
                                           ToManagedString(dateOfProcedure));
      }
      return success;
   }

   internal static int FastAttachGetAttachmentStatus(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper)
   {
      int status = GetFastAttach(wrapper).GetAttachmentStatus();
      // Maps the FastAttach status to the value native callers expect. For example, 1 becomes 3, 2
      // stays 2 and 3 becomes 0, while any other value, such as 0 or 4, becomes -1. Callers only
      // ever see these four results, so changing a case changes what they read.
      switch (status)
      {
         case 1:
            return 3;
         case 2:
            return 2;
         case 3:
            return 0;
         default:
            return -1;
      }
   }

   internal static int FastAttachGetProcReqAttachCount(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper, sbyte* masterID)
   {
      // A missing master id returns 0 without calling the service. That is the same value as a
      // real count of zero, so the return value alone cannot tell the two cases apart.
      if (HasText(masterID))
      {
         NordeTo.FastAttach fastAttach = GetFastAttach(wrapper);
         return fastAttach.GetProcReqAttachCount(ToManagedString(masterID));
      }
      return 0;
   }

   [SecuritySafeCritical]
   private static NordeTo.FastAttach GetFastAttach(Pelnomex.PelnomexFALite.PelnomexFAWrapper* wrapper)
   {
      // Reads the handle in the same way and at the same offset 4 as GetRxService, although
      // PelnomexFAWrapper is a separate struct type. The cast targets NordeTo.FastAttach, so a
      // handle whose target is any other type throws InvalidCastException.
      IntPtr handle = new IntPtr(*(int*)((byte*)wrapper + 4));
      return (NordeTo.FastAttach)GCHandle.FromIntPtr(handle).Target;
   }

   #endregion

   #region Format text tool strip wrapper

   /// <summary>
   /// As with DestroyFastAttachWrapper, the plain pointer cast needs the interface to sit at the
   /// start of the wrapper. A null instance is ignored, and otherwise the wrapper is passed to
   /// DeleteFormatTextToolStripWrapper with 1u.
   /// </summary>
   internal static void DestroyFormatTextToolStripWrapper(IFormatTextToolStripWrapper* instance)
   {
      Pelnomex.ControlsInterface.FormatTextToolStripWrapper* wrapper = (Pelnomex.ControlsInterface.FormatTextToolStripWrapper*)instance;
      if (wrapper != null)
         DeleteFormatTextToolStripWrapper(wrapper, 1u);
   }

   #endregion

   /// <summary>
   /// Looks only at the first byte. A null pointer, or a string whose first byte is the terminating
   /// zero, counts as empty, while a string of just spaces such as "  " counts as text and passes
   /// every check that uses this helper.
   /// </summary>
   private static bool HasText(sbyte* text)
   {
      return text != null && *text != 0;
   }
}
