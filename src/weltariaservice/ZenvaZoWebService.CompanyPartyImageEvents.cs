/*
 * Exposes completion events on this partial SOAP client class, each with explicit add and remove
 * accessors that keep its subscribers in a multicast delegate field of the same handler type.
 * Subscribing passes that field and the new handler to Delegate.Combine and stores the result, and
 * unsubscribing does the same with Delegate.Remove. No accessor reads another event's field, so
 * each event's list of handlers is independent of the others. The directive also turns off warning
 * CS1591 about missing XML doc comments on these public members until the matching restore at the
 * end.
 */
#pragma warning disable 1591

namespace ZenvaZo.weltariaservice {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Combine returns a plain Delegate, so the result is cast back to the handler type before
        /// it is stored; with no subscribers the field is null, and Combine(null, value) simply
        /// returns value, so the first add needs no special case.
        /// </summary>
        public event GetCompanyWiseLicenseStatusCompletedEventHandler GetCompanyWiseLicenseStatusCompleted {
            add {
                this._getCompanyWiseLicenseStatusCompleted = ((GetCompanyWiseLicenseStatusCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWiseLicenseStatusCompleted, value)));
            }
            remove {
                // Remove deletes the last occurrence of value from the invocation list; if value
                // was never added it returns the list unchanged, and removing the only handler
                // leaves the field null.
                this._getCompanyWiseLicenseStatusCompleted = ((GetCompanyWiseLicenseStatusCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWiseLicenseStatusCompleted, value)));
            }
        }

        /// <summary>
        /// Handlers run in the order they were added: adding A then B gives the list [A, B], so A
        /// sees the completion first.
        /// </summary>
        public event GetCompanyWiseActivePlansDetailsCompletedEventHandler GetCompanyWiseActivePlansDetailsCompleted {
            add {
                // Combining with a null value returns the existing list unchanged, so subscribing
                // null is harmless.
                this._getCompanyWiseActivePlansDetailsCompleted = ((GetCompanyWiseActivePlansDetailsCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWiseActivePlansDetailsCompleted, value)));
            }
            remove {
                // Subscribing the same handler twice gives [A, A], so it runs twice; one
                // unsubscribe leaves [A] and a second leaves null.
                this._getCompanyWiseActivePlansDetailsCompleted = ((GetCompanyWiseActivePlansDetailsCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWiseActivePlansDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// Delegates are immutable, so each add stores a new list object, and anyone holding the
        /// previous value of the field keeps the older list.
        /// </summary>
        public event GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler GetCompanyWiseAlbumSizeCompressionDetailsCompleted {
            add {
                this._getCompanyWiseAlbumSizeCompressionDetailsCompleted = ((GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWiseAlbumSizeCompressionDetailsCompleted, value)));
            }
            remove {
                // If value is itself a combined delegate such as [B, C], Remove takes out only
                // that contiguous run: from [A, B, C] it leaves [A], but from [B, A, C] nothing is
                // removed.
                this._getCompanyWiseAlbumSizeCompressionDetailsCompleted = ((GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWiseAlbumSizeCompressionDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// These accessors only change the stored list and never invoke it, so subscribing after a
        /// call has already completed does not replay that result.
        /// </summary>
        public event GetCompanyWrkingServerDetailsCompletedEventHandler GetCompanyWrkingServerDetailsCompleted {
            add {
                this._getCompanyWrkingServerDetailsCompleted = ((GetCompanyWrkingServerDetailsCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWrkingServerDetailsCompleted, value)));
            }
            remove {
                // Remove compares both target and method, so a new delegate built from the same
                // instance method on the same object removes the earlier one, while a separately
                // written lambda generally does not match.
                this._getCompanyWrkingServerDetailsCompleted = ((GetCompanyWrkingServerDetailsCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWrkingServerDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// Both arguments to Combine have this handler type, so the combined result always casts
        /// back to it.
        /// </summary>
        public event InsertPartyCompletedEventHandler InsertPartyCompleted {
            add {
                this._insertPartyCompleted = ((InsertPartyCompletedEventHandler)(System.Delegate.Combine(this._insertPartyCompleted, value)));
            }
            remove {
                // Unsubscribing when there are no subscribers passes null as the source, and
                // Remove(null, value) returns null, so the field stays null.
                this._insertPartyCompleted = ((InsertPartyCompletedEventHandler)(System.Delegate.Remove(this._insertPartyCompleted, value)));
            }
        }

        /// <summary>
        /// This event keeps its own field, so subscribing here has no effect on the
        /// InsertPartyCompleted or DeletePartyCompleted handlers.
        /// </summary>
        public event UpdatePartyCompletedEventHandler UpdatePartyCompleted {
            add {
                this._updatePartyCompleted = ((UpdatePartyCompletedEventHandler)(System.Delegate.Combine(this._updatePartyCompleted, value)));
            }
            remove {
                this._updatePartyCompleted = ((UpdatePartyCompletedEventHandler)(System.Delegate.Remove(this._updatePartyCompleted, value)));
            }
        }

        /// <summary>
        /// Removing a handler from the middle, for example B from [A, B, C], leaves [A, C] and
        /// keeps the order of the rest.
        /// </summary>
        public event DeletePartyCompletedEventHandler DeletePartyCompleted {
            add {
                this._deletePartyCompleted = ((DeletePartyCompletedEventHandler)(System.Delegate.Combine(this._deletePartyCompleted, value)));
            }
            remove {
                this._deletePartyCompleted = ((DeletePartyCompletedEventHandler)(System.Delegate.Remove(this._deletePartyCompleted, value)));
            }
        }

        /// <summary>
        /// A handler removed while the list is being invoked still runs in that pass, because the
        /// invocation holds the earlier immutable list.
        /// </summary>
        public event UpdatePartyWithUserIdCompletedEventHandler UpdatePartyWithUserIdCompleted {
            add {
                this._updatePartyWithUserIdCompleted = ((UpdatePartyWithUserIdCompletedEventHandler)(System.Delegate.Combine(this._updatePartyWithUserIdCompleted, value)));
            }
            remove {
                this._updatePartyWithUserIdCompleted = ((UpdatePartyWithUserIdCompletedEventHandler)(System.Delegate.Remove(this._updatePartyWithUserIdCompleted, value)));
            }
        }

        /// <summary>
        /// A null field means there are no subscribers, so code that raises this event must check
        /// for null before invoking it.
        /// </summary>
        public event GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler GetIsUserNamePhoneEmailAlreadyExistCompleted {
            add {
                this._getIsUserNamePhoneEmailAlreadyExistCompleted = ((GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler)(System.Delegate.Combine(this._getIsUserNamePhoneEmailAlreadyExistCompleted, value)));
            }
            remove {
                this._getIsUserNamePhoneEmailAlreadyExistCompleted = ((GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler)(System.Delegate.Remove(this._getIsUserNamePhoneEmailAlreadyExistCompleted, value)));
            }
        }

        /// <summary>
        /// A static method handler has a null target, so removing it matches on the method alone.
        /// </summary>
        public event UpdateSmsServiceCompletedEventHandler UpdateSmsServiceCompleted {
            add {
                this._updateSmsServiceCompleted = ((UpdateSmsServiceCompletedEventHandler)(System.Delegate.Combine(this._updateSmsServiceCompleted, value)));
            }
            remove {
                this._updateSmsServiceCompleted = ((UpdateSmsServiceCompletedEventHandler)(System.Delegate.Remove(this._updateSmsServiceCompleted, value)));
            }
        }

        /// <summary>
        /// Subscribing A and then the combined delegate [B, C] gives [A, B, C], the same as adding
        /// B and C one at a time.
        /// </summary>
        public event UpdateCPAlbumPreviewCompletedEventHandler UpdateCPAlbumPreviewCompleted {
            add {
                this._updateCPAlbumPreviewCompleted = ((UpdateCPAlbumPreviewCompletedEventHandler)(System.Delegate.Combine(this._updateCPAlbumPreviewCompleted, value)));
            }
            remove {
                this._updateCPAlbumPreviewCompleted = ((UpdateCPAlbumPreviewCompletedEventHandler)(System.Delegate.Remove(this._updateCPAlbumPreviewCompleted, value)));
            }
        }

        /// <summary>
        /// After three adds and three matching removes, in any order, the field is back to null.
        /// </summary>
        public event GetAlbumPartyWiseCompletedEventHandler GetAlbumPartyWiseCompleted {
            add {
                this._getAlbumPartyWiseCompleted = ((GetAlbumPartyWiseCompletedEventHandler)(System.Delegate.Combine(this._getAlbumPartyWiseCompleted, value)));
            }
            remove {
                this._getAlbumPartyWiseCompleted = ((GetAlbumPartyWiseCompletedEventHandler)(System.Delegate.Remove(this._getAlbumPartyWiseCompleted, value)));
            }
        }

        /// <summary>
        /// A handler of a different delegate type cannot be passed here, because value has exactly
        /// this handler type.
        /// </summary>
        public event GetAlbumIDWiseSmsDetailsCompletedEventHandler GetAlbumIDWiseSmsDetailsCompleted {
            add {
                this._getAlbumIDWiseSmsDetailsCompleted = ((GetAlbumIDWiseSmsDetailsCompletedEventHandler)(System.Delegate.Combine(this._getAlbumIDWiseSmsDetailsCompleted, value)));
            }
            remove {
                this._getAlbumIDWiseSmsDetailsCompleted = ((GetAlbumIDWiseSmsDetailsCompletedEventHandler)(System.Delegate.Remove(this._getAlbumIDWiseSmsDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// Outside this class the event can only be used with += and -=, and both route through
        /// these accessors.
        /// </summary>
        public event GetAlbumIdWiseAlbumDetailsCompletedEventHandler GetAlbumIdWiseAlbumDetailsCompleted {
            add {
                this._getAlbumIdWiseAlbumDetailsCompleted = ((GetAlbumIdWiseAlbumDetailsCompletedEventHandler)(System.Delegate.Combine(this._getAlbumIdWiseAlbumDetailsCompleted, value)));
            }
            remove {
                this._getAlbumIdWiseAlbumDetailsCompleted = ((GetAlbumIdWiseAlbumDetailsCompletedEventHandler)(System.Delegate.Remove(this._getAlbumIdWiseAlbumDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// The field is assigned even when Remove finds nothing, so unsubscribing an unknown
        /// handler rewrites the field with the same list it already held.
        /// </summary>
        public event DeleteAlbumCompletedEventHandler DeleteAlbumCompleted {
            add {
                this._deleteAlbumCompleted = ((DeleteAlbumCompletedEventHandler)(System.Delegate.Combine(this._deleteAlbumCompleted, value)));
            }
            remove {
                this._deleteAlbumCompleted = ((DeleteAlbumCompletedEventHandler)(System.Delegate.Remove(this._deleteAlbumCompleted, value)));
            }
        }

        /// <summary>
        /// Two objects that subscribe the same instance method are separate entries because their
        /// targets differ, and each must be removed with its own delegate.
        /// </summary>
        public event UpdateAlbumSMSSendDetailsCompletedEventHandler UpdateAlbumSMSSendDetailsCompleted {
            add {
                this._updateAlbumSMSSendDetailsCompleted = ((UpdateAlbumSMSSendDetailsCompletedEventHandler)(System.Delegate.Combine(this._updateAlbumSMSSendDetailsCompleted, value)));
            }
            remove {
                this._updateAlbumSMSSendDetailsCompleted = ((UpdateAlbumSMSSendDetailsCompletedEventHandler)(System.Delegate.Remove(this._updateAlbumSMSSendDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// The stored list never holds an empty invocation list: Combine skips a null value, and
        /// Remove sets the field to null instead.
        /// </summary>
        public event GetCompanyWiseAlbumCommentDetailsCompletedEventHandler GetCompanyWiseAlbumCommentDetailsCompleted {
            add {
                this._getCompanyWiseAlbumCommentDetailsCompleted = ((GetCompanyWiseAlbumCommentDetailsCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWiseAlbumCommentDetailsCompleted, value)));
            }
            remove {
                this._getCompanyWiseAlbumCommentDetailsCompleted = ((GetCompanyWiseAlbumCommentDetailsCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWiseAlbumCommentDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// Remove with a null value returns the existing list, so unsubscribing null leaves every
        /// handler in place.
        /// </summary>
        public event GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler GetCompanyWiseFilteredAlbumDetailsCompleted {
            add {
                this._getCompanyWiseFilteredAlbumDetailsCompleted = ((GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler)(System.Delegate.Combine(this._getCompanyWiseFilteredAlbumDetailsCompleted, value)));
            }
            remove {
                this._getCompanyWiseFilteredAlbumDetailsCompleted = ((GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler)(System.Delegate.Remove(this._getCompanyWiseFilteredAlbumDetailsCompleted, value)));
            }
        }

        /// <summary>
        /// The delegate holds a strong reference to each handler's target, so an object that
        /// subscribes here stays reachable from this client until its handler is removed.
        /// </summary>
        public event UpdateCancalUploadCompletedEventHandler UpdateCancalUploadCompleted {
            add {
                this._updateCancalUploadCompleted = ((UpdateCancalUploadCompletedEventHandler)(System.Delegate.Combine(this._updateCancalUploadCompleted, value)));
            }
            remove {
                this._updateCancalUploadCompleted = ((UpdateCancalUploadCompletedEventHandler)(System.Delegate.Remove(this._updateCancalUploadCompleted, value)));
            }
        }

        /// <summary>
        /// Removing the last occurrence matters when a handler appears twice: from [A, B, A],
        /// removing A leaves [A, B].
        /// </summary>
        public event GetSMSScheduleHoursCompletedEventHandler GetSMSScheduleHoursCompleted {
            add {
                this._getSMSScheduleHoursCompleted = ((GetSMSScheduleHoursCompletedEventHandler)(System.Delegate.Combine(this._getSMSScheduleHoursCompleted, value)));
            }
            remove {
                this._getSMSScheduleHoursCompleted = ((GetSMSScheduleHoursCompletedEventHandler)(System.Delegate.Remove(this._getSMSScheduleHoursCompleted, value)));
            }
        }

        /// <summary>
        /// Subscribing during a completion pass changes the stored list but not the list already
        /// being invoked, so the new handler first runs on the next completion.
        /// </summary>
        public event GetSMSScheduleIDCompletedEventHandler GetSMSScheduleIDCompleted {
            add {
                this._getSMSScheduleIDCompleted = ((GetSMSScheduleIDCompletedEventHandler)(System.Delegate.Combine(this._getSMSScheduleIDCompleted, value)));
            }
            remove {
                this._getSMSScheduleIDCompleted = ((GetSMSScheduleIDCompletedEventHandler)(System.Delegate.Remove(this._getSMSScheduleIDCompleted, value)));
            }
        }

        /// <summary>
        /// In an ordinary multicast invocation, a handler that throws stops the call, so later
        /// handlers in the list are skipped for that completion.
        /// </summary>
        public event GetAlbumWiseImageParentIDCompletedEventHandler GetAlbumWiseImageParentIDCompleted {
            add {
                this._getAlbumWiseImageParentIDCompleted = ((GetAlbumWiseImageParentIDCompletedEventHandler)(System.Delegate.Combine(this._getAlbumWiseImageParentIDCompleted, value)));
            }
            remove {
                this._getAlbumWiseImageParentIDCompleted = ((GetAlbumWiseImageParentIDCompletedEventHandler)(System.Delegate.Remove(this._getAlbumWiseImageParentIDCompleted, value)));
            }
        }

        /// <summary>
        /// The order of subscriptions sets the order handlers run: subscribing A and then B,
        /// removing A and adding it again gives [B, A].
        /// </summary>
        public event GetImageNameWiseImageIDCompletedEventHandler GetImageNameWiseImageIDCompleted {
            add {
                this._getImageNameWiseImageIDCompleted = ((GetImageNameWiseImageIDCompletedEventHandler)(System.Delegate.Combine(this._getImageNameWiseImageIDCompleted, value)));
            }
            remove {
                this._getImageNameWiseImageIDCompleted = ((GetImageNameWiseImageIDCompletedEventHandler)(System.Delegate.Remove(this._getImageNameWiseImageIDCompleted, value)));
            }
        }

        /// <summary>
        /// This event and the one below use separate fields, so handlers added to one never run for
        /// the other.
        /// </summary>
        public event AddAlbumImagesNewCompletedEventHandler AddAlbumImagesNewCompleted {
            add {
                this._addAlbumImagesNewCompleted = ((AddAlbumImagesNewCompletedEventHandler)(System.Delegate.Combine(this._addAlbumImagesNewCompleted, value)));
            }
            remove {
                this._addAlbumImagesNewCompleted = ((AddAlbumImagesNewCompletedEventHandler)(System.Delegate.Remove(this._addAlbumImagesNewCompleted, value)));
            }
        }

        /// <summary>
        /// With no subscribers left, the field is null again, the same state it has before the
        /// first add.
        /// </summary>
        public event AddAlbumImagesCompletedEventHandler AddAlbumImagesCompleted {
            add {
                this._addAlbumImagesCompleted = ((AddAlbumImagesCompletedEventHandler)(System.Delegate.Combine(this._addAlbumImagesCompleted, value)));
            }
            remove {
                this._addAlbumImagesCompleted = ((AddAlbumImagesCompletedEventHandler)(System.Delegate.Remove(this._addAlbumImagesCompleted, value)));
            }
        }
    }
}

#pragma warning restore 1591
