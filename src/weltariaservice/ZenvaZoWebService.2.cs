#pragma warning disable 1591

namespace ZenvaZo.weltariaservice {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvaZoWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each completion event keeps its own handler list. A subscriber here is never called when
        /// a different service call finishes.
        /// </summary>
        public event GetCompanyWiseLicenseStatusCompletedEventHandler GetCompanyWiseLicenseStatusCompleted {
            // The same handler added twice runs twice for each completion. A form that subscribes
            // before every call without unsubscribing gets one extra invocation per call.
            add {
                // Combine returns the handler alone when nothing is attached yet, so the first
                // subscription needs no special case. Each call appends to the end of the list,
                // and handlers run in the order they were added.
                this.me = ((GetCompanyWiseLicenseStatusCompletedEventHandler)(System.Delegate.Combine(this.me, value)));
            }
            // A delegate matches only when both its target object and its method are equal. A
            // lambda or anonymous method can be removed only through the same instance that was
            // added, so keep it in a variable.
            remove {
                // Remove takes out only the last matching entry. A handler added twice stays
                // attached once, and removing a handler that was never added leaves the list
                // unchanged. Removing the final handler leaves null, so whatever raises this event
                // has to check for null first.
                this.me = ((GetCompanyWiseLicenseStatusCompletedEventHandler)(System.Delegate.Remove(this.me, value)));
            }
        }

        public event GetCompanyWiseActivePlansDetailsCompletedEventHandler GetCompanyWiseActivePlansDetailsCompleted {
            add {
                this.mf = ((GetCompanyWiseActivePlansDetailsCompletedEventHandler)(System.Delegate.Combine(this.mf, value)));
            }
            remove {
                this.mf = ((GetCompanyWiseActivePlansDetailsCompletedEventHandler)(System.Delegate.Remove(this.mf, value)));
            }
        }

        public event GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler GetCompanyWiseAlbumSizeCompressionDetailsCompleted {
            add {
                this.mg = ((GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler)(System.Delegate.Combine(this.mg, value)));
            }
            remove {
                this.mg = ((GetCompanyWiseAlbumSizeCompressionDetailsCompletedEventHandler)(System.Delegate.Remove(this.mg, value)));
            }
        }

        public event GetCompanyWrkingServerDetailsCompletedEventHandler GetCompanyWrkingServerDetailsCompleted {
            add {
                this.mh = ((GetCompanyWrkingServerDetailsCompletedEventHandler)(System.Delegate.Combine(this.mh, value)));
            }
            remove {
                this.mh = ((GetCompanyWrkingServerDetailsCompletedEventHandler)(System.Delegate.Remove(this.mh, value)));
            }
        }

        /// <summary>
        /// Each record operation (insert, update, delete, update with user id) raises only its own
        /// event. To react to every change to a record, subscribe to each of them.
        /// </summary>
        public event InsertPartyCompletedEventHandler InsertPartyCompleted {
            add {
                this.mi = ((InsertPartyCompletedEventHandler)(System.Delegate.Combine(this.mi, value)));
            }
            remove {
                this.mi = ((InsertPartyCompletedEventHandler)(System.Delegate.Remove(this.mi, value)));
            }
        }

        public event UpdatePartyCompletedEventHandler UpdatePartyCompleted {
            add {
                this.mj = ((UpdatePartyCompletedEventHandler)(System.Delegate.Combine(this.mj, value)));
            }
            remove {
                this.mj = ((UpdatePartyCompletedEventHandler)(System.Delegate.Remove(this.mj, value)));
            }
        }

        public event DeletePartyCompletedEventHandler DeletePartyCompleted {
            add {
                this.mk = ((DeletePartyCompletedEventHandler)(System.Delegate.Combine(this.mk, value)));
            }
            remove {
                this.mk = ((DeletePartyCompletedEventHandler)(System.Delegate.Remove(this.mk, value)));
            }
        }

        public event UpdatePartyWithUserIdCompletedEventHandler UpdatePartyWithUserIdCompleted {
            add {
                this.ml = ((UpdatePartyWithUserIdCompletedEventHandler)(System.Delegate.Combine(this.ml, value)));
            }
            remove {
                this.ml = ((UpdatePartyWithUserIdCompletedEventHandler)(System.Delegate.Remove(this.ml, value)));
            }
        }

        public event GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler GetIsUserNamePhoneEmailAlreadyExistCompleted {
            add {
                this.mm = ((GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler)(System.Delegate.Combine(this.mm, value)));
            }
            remove {
                this.mm = ((GetIsUserNamePhoneEmailAlreadyExistCompletedEventHandler)(System.Delegate.Remove(this.mm, value)));
            }
        }

        public event UpdateSmsServiceCompletedEventHandler UpdateSmsServiceCompleted {
            add {
                this.mn = ((UpdateSmsServiceCompletedEventHandler)(System.Delegate.Combine(this.mn, value)));
            }
            remove {
                this.mn = ((UpdateSmsServiceCompletedEventHandler)(System.Delegate.Remove(this.mn, value)));
            }
        }

        public event UpdateCPAlbumPreviewCompletedEventHandler UpdateCPAlbumPreviewCompleted {
            add {
                this.mo = ((UpdateCPAlbumPreviewCompletedEventHandler)(System.Delegate.Combine(this.mo, value)));
            }
            remove {
                this.mo = ((UpdateCPAlbumPreviewCompletedEventHandler)(System.Delegate.Remove(this.mo, value)));
            }
        }

        public event GetAlbumPartyWiseCompletedEventHandler GetAlbumPartyWiseCompleted {
            add {
                this.mp = ((GetAlbumPartyWiseCompletedEventHandler)(System.Delegate.Combine(this.mp, value)));
            }
            remove {
                this.mp = ((GetAlbumPartyWiseCompletedEventHandler)(System.Delegate.Remove(this.mp, value)));
            }
        }

        public event GetAlbumIDWiseSmsDetailsCompletedEventHandler GetAlbumIDWiseSmsDetailsCompleted {
            add {
                this.mq = ((GetAlbumIDWiseSmsDetailsCompletedEventHandler)(System.Delegate.Combine(this.mq, value)));
            }
            remove {
                this.mq = ((GetAlbumIDWiseSmsDetailsCompletedEventHandler)(System.Delegate.Remove(this.mq, value)));
            }
        }

        public event GetAlbumIdWiseAlbumDetailsCompletedEventHandler GetAlbumIdWiseAlbumDetailsCompleted {
            add {
                this.mr = ((GetAlbumIdWiseAlbumDetailsCompletedEventHandler)(System.Delegate.Combine(this.mr, value)));
            }
            remove {
                this.mr = ((GetAlbumIdWiseAlbumDetailsCompletedEventHandler)(System.Delegate.Remove(this.mr, value)));
            }
        }

        /// <summary>
        /// Handlers attached here run only when DeleteAlbum completes, not when any other album
        /// call finishes.
        /// </summary>
        public event DeleteAlbumCompletedEventHandler DeleteAlbumCompleted {
            add {
                this.ms = ((DeleteAlbumCompletedEventHandler)(System.Delegate.Combine(this.ms, value)));
            }
            remove {
                this.ms = ((DeleteAlbumCompletedEventHandler)(System.Delegate.Remove(this.ms, value)));
            }
        }

        public event UpdateAlbumSMSSendDetailsCompletedEventHandler UpdateAlbumSMSSendDetailsCompleted {
            add {
                this.mt = ((UpdateAlbumSMSSendDetailsCompletedEventHandler)(System.Delegate.Combine(this.mt, value)));
            }
            remove {
                this.mt = ((UpdateAlbumSMSSendDetailsCompletedEventHandler)(System.Delegate.Remove(this.mt, value)));
            }
        }

        public event GetCompanyWiseAlbumCommentDetailsCompletedEventHandler GetCompanyWiseAlbumCommentDetailsCompleted {
            add {
                this.mu = ((GetCompanyWiseAlbumCommentDetailsCompletedEventHandler)(System.Delegate.Combine(this.mu, value)));
            }
            remove {
                this.mu = ((GetCompanyWiseAlbumCommentDetailsCompletedEventHandler)(System.Delegate.Remove(this.mu, value)));
            }
        }

        public event GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler GetCompanyWiseFilteredAlbumDetailsCompleted {
            add {
                this.mv = ((GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler)(System.Delegate.Combine(this.mv, value)));
            }
            remove {
                this.mv = ((GetCompanyWiseFilteredAlbumDetailsCompletedEventHandler)(System.Delegate.Remove(this.mv, value)));
            }
        }

        /// <summary>
        /// The event name is spelled this way, and a handler must be attached under this exact name
        /// to be notified.
        /// </summary>
        public event UpdateCancalUploadCompletedEventHandler UpdateCancalUploadCompleted {
            add {
                this.mw = ((UpdateCancalUploadCompletedEventHandler)(System.Delegate.Combine(this.mw, value)));
            }
            remove {
                this.mw = ((UpdateCancalUploadCompletedEventHandler)(System.Delegate.Remove(this.mw, value)));
            }
        }

        public event GetSMSScheduleHoursCompletedEventHandler GetSMSScheduleHoursCompleted {
            add {
                this.mx = ((GetSMSScheduleHoursCompletedEventHandler)(System.Delegate.Combine(this.mx, value)));
            }
            remove {
                this.mx = ((GetSMSScheduleHoursCompletedEventHandler)(System.Delegate.Remove(this.mx, value)));
            }
        }

        public event GetSMSScheduleIDCompletedEventHandler GetSMSScheduleIDCompleted {
            add {
                this.my = ((GetSMSScheduleIDCompletedEventHandler)(System.Delegate.Combine(this.my, value)));
            }
            remove {
                this.my = ((GetSMSScheduleIDCompletedEventHandler)(System.Delegate.Remove(this.my, value)));
            }
        }

        public event GetAlbumWiseImageParentIDCompletedEventHandler GetAlbumWiseImageParentIDCompleted {
            add {
                this.mz = ((GetAlbumWiseImageParentIDCompletedEventHandler)(System.Delegate.Combine(this.mz, value)));
            }
            remove {
                this.mz = ((GetAlbumWiseImageParentIDCompletedEventHandler)(System.Delegate.Remove(this.mz, value)));
            }
        }

        public event GetImageNameWiseImageIDCompletedEventHandler GetImageNameWiseImageIDCompleted {
            add {
                this.na = ((GetImageNameWiseImageIDCompletedEventHandler)(System.Delegate.Combine(this.na, value)));
            }
            remove {
                this.na = ((GetImageNameWiseImageIDCompletedEventHandler)(System.Delegate.Remove(this.na, value)));
            }
        }

        /// <summary>
        /// This event is separate from AddAlbumImagesCompleted. A handler on one never sees
        /// completions of the other call, so code that may use either upload path must subscribe to
        /// both.
        /// </summary>
        public event AddAlbumImagesNewCompletedEventHandler AddAlbumImagesNewCompleted {
            add {
                this.nb = ((AddAlbumImagesNewCompletedEventHandler)(System.Delegate.Combine(this.nb, value)));
            }
            remove {
                this.nb = ((AddAlbumImagesNewCompletedEventHandler)(System.Delegate.Remove(this.nb, value)));
            }
        }

        /// <summary>
        /// The cast restores the specific handler type from the plain Delegate that Combine
        /// returns. A null result passes through the cast without throwing.
        /// </summary>
        public event AddAlbumImagesCompletedEventHandler AddAlbumImagesCompleted {
            add {
                this.nc = ((AddAlbumImagesCompletedEventHandler)(System.Delegate.Combine(this.nc, value)));
            }
            remove {
                this.nc = ((AddAlbumImagesCompletedEventHandler)(System.Delegate.Remove(this.nc, value)));
            }
        }
    }
}

#pragma warning restore 1591
