#pragma warning disable 1591

namespace VellaVex.MSXExxxxWeb {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event IncCounterWrite32BitValueCompletedEventHandler IncCounterWrite32BitValueCompleted {
            // Runs when a caller subscribes with +=. The loop repeats until the new handler list
            // is installed atomically, so a subscriber on another thread cannot overwrite this
            // addition or have its own overwritten.
            add {
                // h is the snapshot the exchange compares against, so it must be the exact
                // reference read from the field and not merely an equal list.
                IncCounterWrite32BitValueCompletedEventHandler h;
                // This is a plain read that may already be stale by the next line, which is why
                // the exchange below checks it again.
                IncCounterWrite32BitValueCompletedEventHandler t0 = this.ce;
                // The while test casts both sides to object so it compares references, as the
                // exchange does. The delegate == operator compares invocation lists instead, and
                // would end the loop after a failed exchange whenever another thread had stored an
                // equal but distinct list.
                do {
                    // Example: the field is null and threads X and Y add A and B at once. Both
                    // take null as their snapshot, and X publishes [A]. Y's exchange returns [A],
                    // which differs from its h of null, so Y loops, takes [A] as its snapshot,
                    // builds [A, B] and publishes that.
                    h = t0;
                    // Delegate.Combine returns a new delegate with value appended after h's
                    // invocation list and leaves h untouched. With h null it returns value, and
                    // with value null it returns h, so adding null changes nothing. The cast holds
                    // because both operands are of this delegate type.
                    IncCounterWrite32BitValueCompletedEventHandler t1 = ((IncCounterWrite32BitValueCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // Writes t1 only if the field still refers to h, and returns whatever the
                    // field held just before. If another thread replaced the list in between, t0
                    // is that newer list and nothing is written.
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterWrite32BitValueCompletedEventHandler>(ref this.ce, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Runs on -=. It mirrors the add accessor with Delegate.Remove in place of Combine, so
            // an unsubscribe racing with a subscribe on another thread is retried rather than
            // lost.
            remove {
                IncCounterWrite32BitValueCompletedEventHandler h;
                IncCounterWrite32BitValueCompletedEventHandler t0 = this.ce;
                do {
                    h = t0;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // value was never added, or is null, it returns h itself, the exchange stores
                    // the same reference back, and the loop ends on its first pass. Removing the
                    // only handler yields null.
                    IncCounterWrite32BitValueCompletedEventHandler t1 = ((IncCounterWrite32BitValueCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // Publishes the reduced list only if no other thread changed the field since
                    // the snapshot, so a removal is never applied to an outdated list.
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterWrite32BitValueCompletedEventHandler>(ref this.ce, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event IncCounterRead32BitValueCompletedEventHandler IncCounterRead32BitValueCompleted {
            // Each subscription appends, so the list keeps the order in which handlers were added.
            // Subscribing the same handler twice puts it in the list twice.
            add {
                IncCounterRead32BitValueCompletedEventHandler h;
                IncCounterRead32BitValueCompletedEventHandler t0 = this.cf;
                do {
                    h = t0;
                    // The combined delegate is a fresh object, and code already holding h keeps
                    // the old list. That is why swapping one reference is enough to publish the
                    // change without a lock.
                    IncCounterRead32BitValueCompletedEventHandler t1 = ((IncCounterRead32BitValueCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterRead32BitValueCompletedEventHandler>(ref this.cf, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Example: with the list [A, B, A], removing A yields [A, B], because only the last
            // matching occurrence is taken out. A second removal of A leaves [B].
            remove {
                IncCounterRead32BitValueCompletedEventHandler h;
                IncCounterRead32BitValueCompletedEventHandler t0 = this.cf;
                do {
                    h = t0;
                    IncCounterRead32BitValueCompletedEventHandler t1 = ((IncCounterRead32BitValueCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterRead32BitValueCompletedEventHandler>(ref this.cf, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event IncCounterClearCompletedEventHandler IncCounterClearCompleted {
            // Same lock-free add as the other events but against its own field, so contention on
            // one event never forces retries on another.
            add {
                IncCounterClearCompletedEventHandler h;
                IncCounterClearCompletedEventHandler t0 = this.cg;
                do {
                    h = t0;
                    IncCounterClearCompletedEventHandler t1 = ((IncCounterClearCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // A retry happens only when the field changed between the read and this
                    // exchange. With no concurrent subscribers the loop body runs once.
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterClearCompletedEventHandler>(ref this.cg, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Removal from a null field does no harm. Delegate.Remove on a null source returns
            // null, the exchange swaps null for null, and the loop exits.
            remove {
                IncCounterClearCompletedEventHandler h;
                IncCounterClearCompletedEventHandler t0 = this.cg;
                do {
                    // h is refreshed from t0 on each pass, so a retry always works from the list
                    // that reached the field before this thread's write.
                    h = t0;
                    IncCounterClearCompletedEventHandler t1 = ((IncCounterClearCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterClearCompletedEventHandler>(ref this.cg, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event IncCounterInitAndEnableCompareLogicCompletedEventHandler IncCounterInitAndEnableCompareLogicCompleted {
            // The update is lock-free but not wait-free. Under heavy contention one thread may
            // loop several times, though each failed pass means another thread's exchange
            // succeeded.
            add {
                IncCounterInitAndEnableCompareLogicCompletedEventHandler h;
                IncCounterInitAndEnableCompareLogicCompletedEventHandler t0 = this.ch;
                do {
                    h = t0;
                    // Combine runs outside any critical section, and its result is discarded if
                    // the exchange fails. It changes no shared state, so a discarded result needs
                    // no cleanup.
                    IncCounterInitAndEnableCompareLogicCompletedEventHandler t1 = ((IncCounterInitAndEnableCompareLogicCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterInitAndEnableCompareLogicCompletedEventHandler>(ref this.ch, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Removal matches by delegate equality, which for a single-method delegate means the
            // same target object and the same method. A new delegate built from that method and
            // target therefore removes the earlier subscription.
            remove {
                IncCounterInitAndEnableCompareLogicCompletedEventHandler h;
                IncCounterInitAndEnableCompareLogicCompletedEventHandler t0 = this.ch;
                do {
                    h = t0;
                    IncCounterInitAndEnableCompareLogicCompletedEventHandler t1 = ((IncCounterInitAndEnableCompareLogicCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // As in the add path, the returned value is what tells whether this thread's
                    // write took effect.
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterInitAndEnableCompareLogicCompletedEventHandler>(ref this.ch, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event IncCounterDisableAndReleaseCompareLogicCompletedEventHandler IncCounterDisableAndReleaseCompareLogicCompleted {
            // Subscribing a multicast delegate appends its whole invocation list in order. For
            // example, adding [C, D] to [A] gives [A, C, D].
            add {
                IncCounterDisableAndReleaseCompareLogicCompletedEventHandler h;
                IncCounterDisableAndReleaseCompareLogicCompletedEventHandler t0 = this.ci;
                do {
                    h = t0;
                    IncCounterDisableAndReleaseCompareLogicCompletedEventHandler t1 = ((IncCounterDisableAndReleaseCompareLogicCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterDisableAndReleaseCompareLogicCompletedEventHandler>(ref this.ci, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Removing a multicast delegate takes out only a matching contiguous run. Removing [C,
            // D] from [A, C, D] gives [A], but removing [D, C] leaves the list unchanged.
            remove {
                IncCounterDisableAndReleaseCompareLogicCompletedEventHandler h;
                IncCounterDisableAndReleaseCompareLogicCompletedEventHandler t0 = this.ci;
                do {
                    h = t0;
                    IncCounterDisableAndReleaseCompareLogicCompletedEventHandler t1 = ((IncCounterDisableAndReleaseCompareLogicCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterDisableAndReleaseCompareLogicCompletedEventHandler>(ref this.ci, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event IncCounterReleaseCompletedEventHandler IncCounterReleaseCompleted {
            // This accessor can replace the field at any moment. Code that tests the field for
            // null and then uses it sees a consistent list only if it works from one local copy.
            add {
                IncCounterReleaseCompletedEventHandler h;
                IncCounterReleaseCompletedEventHandler t0 = this.cj;
                do {
                    h = t0;
                    IncCounterReleaseCompletedEventHandler t1 = ((IncCounterReleaseCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterReleaseCompletedEventHandler>(ref this.cj, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Once the last handler is removed, the field holds null rather than an empty
            // delegate, so a null test on the field means no subscribers.
            remove {
                IncCounterReleaseCompletedEventHandler h;
                IncCounterReleaseCompletedEventHandler t0 = this.cj;
                do {
                    h = t0;
                    IncCounterReleaseCompletedEventHandler t1 = ((IncCounterReleaseCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<IncCounterReleaseCompletedEventHandler>(ref this.cj, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event PressureGetNumberOfChannelsCompletedEventHandler PressureGetNumberOfChannelsCompleted {
            // Traced without contention: the field holds [A] and value is B. Then h = [A] and t1 =
            // [A, B]. The exchange finds [A], stores [A, B] and returns [A], which is h, so the
            // loop stops after one pass.
            add {
                PressureGetNumberOfChannelsCompletedEventHandler h;
                PressureGetNumberOfChannelsCompletedEventHandler t0 = this.ck;
                do {
                    h = t0;
                    PressureGetNumberOfChannelsCompletedEventHandler t1 = ((PressureGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureGetNumberOfChannelsCompletedEventHandler>(ref this.ck, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Traced with contention: h = [A, B], and removing B gives [A]. Meanwhile another
            // thread stored [A, B, C], so the exchange returns that list. The loop retries,
            // removes B from it, and publishes [A, C].
            remove {
                PressureGetNumberOfChannelsCompletedEventHandler h;
                PressureGetNumberOfChannelsCompletedEventHandler t0 = this.ck;
                do {
                    h = t0;
                    PressureGetNumberOfChannelsCompletedEventHandler t1 = ((PressureGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureGetNumberOfChannelsCompletedEventHandler>(ref this.ck, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event PressureSetChannelConfigurationCompletedEventHandler PressureSetChannelConfigurationCompleted {
            // Nothing here checks value. A null handler reaches Combine, which returns h
            // unchanged, so subscribing null has no effect.
            add {
                PressureSetChannelConfigurationCompletedEventHandler h;
                PressureSetChannelConfigurationCompletedEventHandler t0 = this.cl;
                do {
                    h = t0;
                    PressureSetChannelConfigurationCompletedEventHandler t1 = ((PressureSetChannelConfigurationCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureSetChannelConfigurationCompletedEventHandler>(ref this.cl, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Unsubscribing a handler that was never added also has no effect. No exception is
            // raised, and the field keeps the same reference.
            remove {
                PressureSetChannelConfigurationCompletedEventHandler h;
                PressureSetChannelConfigurationCompletedEventHandler t0 = this.cl;
                do {
                    h = t0;
                    PressureSetChannelConfigurationCompletedEventHandler t1 = ((PressureSetChannelConfigurationCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureSetChannelConfigurationCompletedEventHandler>(ref this.cl, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event PressureSetSamplingRateCompletedEventHandler PressureSetSamplingRateCompleted {
            // h, t0 and t1 are locals, so each call on each thread keeps its own snapshot. Only
            // the field is shared.
            add {
                PressureSetSamplingRateCompletedEventHandler h;
                PressureSetSamplingRateCompletedEventHandler t0 = this.cm;
                do {
                    h = t0;
                    PressureSetSamplingRateCompletedEventHandler t1 = ((PressureSetSamplingRateCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureSetSamplingRateCompletedEventHandler>(ref this.cm, t1, h);
                } while ((object)t0 != (object)h);
            }
            // The same method and target may be subscribed to several events of this class.
            // Removing it here changes only this event's field.
            remove {
                PressureSetSamplingRateCompletedEventHandler h;
                PressureSetSamplingRateCompletedEventHandler t0 = this.cm;
                do {
                    h = t0;
                    PressureSetSamplingRateCompletedEventHandler t1 = ((PressureSetSamplingRateCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureSetSamplingRateCompletedEventHandler>(ref this.cm, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event PressureGetConfigurationCompletedEventHandler PressureGetConfigurationCompleted {
            // The generic CompareExchange overload requires a reference type, which a delegate
            // type is. It compares by reference rather than calling Equals.
            add {
                PressureGetConfigurationCompletedEventHandler h;
                PressureGetConfigurationCompletedEventHandler t0 = this.cn;
                do {
                    h = t0;
                    PressureGetConfigurationCompletedEventHandler t1 = ((PressureGetConfigurationCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureGetConfigurationCompletedEventHandler>(ref this.cn, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Suppose two threads remove the same handler at once and it was added once. Only one
            // exchange can change the list; the other retries, no longer finds the handler, and
            // writes the list back unchanged.
            remove {
                PressureGetConfigurationCompletedEventHandler h;
                PressureGetConfigurationCompletedEventHandler t0 = this.cn;
                do {
                    h = t0;
                    PressureGetConfigurationCompletedEventHandler t1 = ((PressureGetConfigurationCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<PressureGetConfigurationCompletedEventHandler>(ref this.cn, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureGetNumberOfChannelsCompletedEventHandler TemperatureGetNumberOfChannelsCompleted {
            // CompareExchange acts as a full memory fence. A thread that later reads the field
            // therefore sees the complete new delegate, not a partly built one.
            add {
                TemperatureGetNumberOfChannelsCompletedEventHandler h;
                TemperatureGetNumberOfChannelsCompletedEventHandler t0 = this.co;
                do {
                    h = t0;
                    TemperatureGetNumberOfChannelsCompletedEventHandler t1 = ((TemperatureGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetNumberOfChannelsCompletedEventHandler>(ref this.co, t1, h);
                } while ((object)t0 != (object)h);
            }
            // If the initial read returns an out-of-date value, the first exchange fails and
            // returns the current one. A stale read therefore costs only an extra pass.
            remove {
                TemperatureGetNumberOfChannelsCompletedEventHandler h;
                TemperatureGetNumberOfChannelsCompletedEventHandler t0 = this.co;
                do {
                    h = t0;
                    TemperatureGetNumberOfChannelsCompletedEventHandler t1 = ((TemperatureGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetNumberOfChannelsCompletedEventHandler>(ref this.co, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureGetChannelSensorClassCompletedEventHandler TemperatureGetChannelSensorClassCompleted {
            // A subscribe and an unsubscribe racing on this field are ordered by the exchange.
            // Whichever lands second retries on the result of the first.
            add {
                TemperatureGetChannelSensorClassCompletedEventHandler h;
                TemperatureGetChannelSensorClassCompletedEventHandler t0 = this.cp;
                do {
                    h = t0;
                    TemperatureGetChannelSensorClassCompletedEventHandler t1 = ((TemperatureGetChannelSensorClassCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetChannelSensorClassCompletedEventHandler>(ref this.cp, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Like the other remove accessors, this one never throws for a missing handler or an
            // empty list.
            remove {
                TemperatureGetChannelSensorClassCompletedEventHandler h;
                TemperatureGetChannelSensorClassCompletedEventHandler t0 = this.cp;
                do {
                    h = t0;
                    TemperatureGetChannelSensorClassCompletedEventHandler t1 = ((TemperatureGetChannelSensorClassCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetChannelSensorClassCompletedEventHandler>(ref this.cp, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureSetChannelTypeCompletedEventHandler TemperatureSetChannelTypeCompleted {
            // The only way out of the loop is a successful exchange. When the accessor returns,
            // value was part of the list current at that instant, though another thread may
            // already have removed it again.
            add {
                TemperatureSetChannelTypeCompletedEventHandler h;
                TemperatureSetChannelTypeCompletedEventHandler t0 = this.cq;
                do {
                    h = t0;
                    TemperatureSetChannelTypeCompletedEventHandler t1 = ((TemperatureSetChannelTypeCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureSetChannelTypeCompletedEventHandler>(ref this.cq, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same reduction and retry as the other remove accessors, applied to this event's
            // field alone.
            remove {
                TemperatureSetChannelTypeCompletedEventHandler h;
                TemperatureSetChannelTypeCompletedEventHandler t0 = this.cq;
                do {
                    h = t0;
                    TemperatureSetChannelTypeCompletedEventHandler t1 = ((TemperatureSetChannelTypeCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureSetChannelTypeCompletedEventHandler>(ref this.cq, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureSetSamplingRateCompletedEventHandler TemperatureSetSamplingRateCompleted {
            // t1 is built from h, not from a second read of the field. The exchange then confirms
            // that h is still current before t1, which is h plus value, replaces it.
            add {
                TemperatureSetSamplingRateCompletedEventHandler h;
                TemperatureSetSamplingRateCompletedEventHandler t0 = this.cr;
                do {
                    h = t0;
                    TemperatureSetSamplingRateCompletedEventHandler t1 = ((TemperatureSetSamplingRateCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureSetSamplingRateCompletedEventHandler>(ref this.cr, t1, h);
                } while ((object)t0 != (object)h);
            }
            // When nothing matched, t1 from Delegate.Remove may be h itself. The exchange then
            // writes back the same reference and succeeds if the field is unchanged.
            remove {
                TemperatureSetSamplingRateCompletedEventHandler h;
                TemperatureSetSamplingRateCompletedEventHandler t0 = this.cr;
                do {
                    h = t0;
                    TemperatureSetSamplingRateCompletedEventHandler t1 = ((TemperatureSetSamplingRateCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureSetSamplingRateCompletedEventHandler>(ref this.cr, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureGetConfigurationCompletedEventHandler TemperatureGetConfigurationCompleted {
            // An unsubscribe with a separately written lambda does not match an earlier one,
            // because the two are different methods. Keeping the delegate in a variable lets -=
            // find it.
            add {
                TemperatureGetConfigurationCompletedEventHandler h;
                TemperatureGetConfigurationCompletedEventHandler t0 = this.cs;
                do {
                    h = t0;
                    TemperatureGetConfigurationCompletedEventHandler t1 = ((TemperatureGetConfigurationCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetConfigurationCompletedEventHandler>(ref this.cs, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same retry-until-unchanged removal, scoped to this event's field.
            remove {
                TemperatureGetConfigurationCompletedEventHandler h;
                TemperatureGetConfigurationCompletedEventHandler t0 = this.cs;
                do {
                    h = t0;
                    TemperatureGetConfigurationCompletedEventHandler t1 = ((TemperatureGetConfigurationCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureGetConfigurationCompletedEventHandler>(ref this.cs, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TemperatureDiagnosticCompletedEventHandler TemperatureDiagnosticCompleted {
            // Because this is an event, outside code can only call add and remove through += and
            // -=. It cannot read or overwrite the field directly.
            add {
                TemperatureDiagnosticCompletedEventHandler h;
                TemperatureDiagnosticCompletedEventHandler t0 = this.ct;
                do {
                    h = t0;
                    TemperatureDiagnosticCompletedEventHandler t1 = ((TemperatureDiagnosticCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureDiagnosticCompletedEventHandler>(ref this.ct, t1, h);
                } while ((object)t0 != (object)h);
            }
            // If one handler was subscribed twice, two -= calls are needed to take both
            // occurrences out.
            remove {
                TemperatureDiagnosticCompletedEventHandler h;
                TemperatureDiagnosticCompletedEventHandler t0 = this.ct;
                do {
                    h = t0;
                    TemperatureDiagnosticCompletedEventHandler t1 = ((TemperatureDiagnosticCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TemperatureDiagnosticCompletedEventHandler>(ref this.ct, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerGetNumberOfChannelsCompletedEventHandler TransducerGetNumberOfChannelsCompleted {
            // Handlers added from two threads end up in the order their exchanges succeeded, which
            // is not necessarily the order the calls began.
            add {
                TransducerGetNumberOfChannelsCompletedEventHandler h;
                TransducerGetNumberOfChannelsCompletedEventHandler t0 = this.cu;
                do {
                    h = t0;
                    TransducerGetNumberOfChannelsCompletedEventHandler t1 = ((TransducerGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetNumberOfChannelsCompletedEventHandler>(ref this.cu, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same removal pattern as the other accessors, retried until this event's field is
            // unchanged between read and write.
            remove {
                TransducerGetNumberOfChannelsCompletedEventHandler h;
                TransducerGetNumberOfChannelsCompletedEventHandler t0 = this.cu;
                do {
                    h = t0;
                    TransducerGetNumberOfChannelsCompletedEventHandler t1 = ((TransducerGetNumberOfChannelsCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetNumberOfChannelsCompletedEventHandler>(ref this.cu, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerGetChannelsTypeCompletedEventHandler TransducerGetChannelsTypeCompleted {
            // The same method bound to two different objects forms two distinct delegates. Both
            // can be subscribed, and each must be removed on its own.
            add {
                TransducerGetChannelsTypeCompletedEventHandler h;
                TransducerGetChannelsTypeCompletedEventHandler t0 = this.cv;
                do {
                    h = t0;
                    TransducerGetChannelsTypeCompletedEventHandler t1 = ((TransducerGetChannelsTypeCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelsTypeCompletedEventHandler>(ref this.cv, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Removing the delegate for one object leaves the delegate for another object with the
            // same method in place.
            remove {
                TransducerGetChannelsTypeCompletedEventHandler h;
                TransducerGetChannelsTypeCompletedEventHandler t0 = this.cv;
                do {
                    h = t0;
                    TransducerGetChannelsTypeCompletedEventHandler t1 = ((TransducerGetChannelsTypeCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelsTypeCompletedEventHandler>(ref this.cv, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerGetChannelTransducersListCompletedEventHandler TransducerGetChannelTransducersListCompleted {
            // A static-method handler has no target, so it matches any other delegate for the same
            // static method.
            add {
                TransducerGetChannelTransducersListCompletedEventHandler h;
                TransducerGetChannelTransducersListCompletedEventHandler t0 = this.cw;
                do {
                    h = t0;
                    TransducerGetChannelTransducersListCompletedEventHandler t1 = ((TransducerGetChannelTransducersListCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelTransducersListCompletedEventHandler>(ref this.cw, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Unsubscribing a static-method handler removes one occurrence, the last one added.
            remove {
                TransducerGetChannelTransducersListCompletedEventHandler h;
                TransducerGetChannelTransducersListCompletedEventHandler t0 = this.cw;
                do {
                    h = t0;
                    TransducerGetChannelTransducersListCompletedEventHandler t1 = ((TransducerGetChannelTransducersListCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelTransducersListCompletedEventHandler>(ref this.cw, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerSetChannelConfigurationCompletedEventHandler TransducerSetChannelConfigurationCompleted {
            // Combine returns the base Delegate type, so the result has to be cast back before it
            // can be stored in the typed field.
            add {
                TransducerSetChannelConfigurationCompletedEventHandler h;
                TransducerSetChannelConfigurationCompletedEventHandler t0 = this.cx;
                do {
                    h = t0;
                    TransducerSetChannelConfigurationCompletedEventHandler t1 = ((TransducerSetChannelConfigurationCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerSetChannelConfigurationCompletedEventHandler>(ref this.cx, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same lock-free removal, applied only to this event's handlers.
            remove {
                TransducerSetChannelConfigurationCompletedEventHandler h;
                TransducerSetChannelConfigurationCompletedEventHandler t0 = this.cx;
                do {
                    h = t0;
                    TransducerSetChannelConfigurationCompletedEventHandler t1 = ((TransducerSetChannelConfigurationCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerSetChannelConfigurationCompletedEventHandler>(ref this.cx, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerGetChannelConfigurationCompletedEventHandler TransducerGetChannelConfigurationCompleted {
            // t0 serves twice: first as the initial read of the field, then as the value the
            // exchange found there, which seeds the next pass.
            add {
                TransducerGetChannelConfigurationCompletedEventHandler h;
                TransducerGetChannelConfigurationCompletedEventHandler t0 = this.cy;
                do {
                    h = t0;
                    TransducerGetChannelConfigurationCompletedEventHandler t1 = ((TransducerGetChannelConfigurationCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelConfigurationCompletedEventHandler>(ref this.cy, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same removal loop as the other events, repeated until the exchange finds the
            // snapshot still in place.
            remove {
                TransducerGetChannelConfigurationCompletedEventHandler h;
                TransducerGetChannelConfigurationCompletedEventHandler t0 = this.cy;
                do {
                    h = t0;
                    TransducerGetChannelConfigurationCompletedEventHandler t1 = ((TransducerGetChannelConfigurationCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelConfigurationCompletedEventHandler>(ref this.cy, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler TransducerGetChannelTransducersCalibrationDataListCompleted {
            // Adding null to a null field leaves null in place, because Combine of two nulls
            // returns null.
            add {
                TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler h;
                TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler t0 = this.cz;
                do {
                    h = t0;
                    TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler t1 = ((TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler>(ref this.cz, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Removing a delegate equal to the whole current list leaves the field null.
            remove {
                TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler h;
                TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler t0 = this.cz;
                do {
                    h = t0;
                    TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler t1 = ((TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler>(ref this.cz, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerDataBaseGetListCompletedEventHandler TransducerDataBaseGetListCompleted {
            // Same appending add, against this event's own field.
            add {
                TransducerDataBaseGetListCompletedEventHandler h;
                TransducerDataBaseGetListCompletedEventHandler t0 = this.da;
                do {
                    h = t0;
                    TransducerDataBaseGetListCompletedEventHandler t1 = ((TransducerDataBaseGetListCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseGetListCompletedEventHandler>(ref this.da, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same removal of the last matching occurrence, retried on contention.
            remove {
                TransducerDataBaseGetListCompletedEventHandler h;
                TransducerDataBaseGetListCompletedEventHandler t0 = this.da;
                do {
                    h = t0;
                    TransducerDataBaseGetListCompletedEventHandler t1 = ((TransducerDataBaseGetListCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseGetListCompletedEventHandler>(ref this.da, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerDataBaseAddCompletedEventHandler TransducerDataBaseAddCompleted {
            // Subscribing to this event never delays or retries subscriptions to other events,
            // because each has its own field.
            add {
                TransducerDataBaseAddCompletedEventHandler h;
                TransducerDataBaseAddCompletedEventHandler t0 = this.db;
                do {
                    h = t0;
                    TransducerDataBaseAddCompletedEventHandler t1 = ((TransducerDataBaseAddCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseAddCompletedEventHandler>(ref this.db, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same removal pattern; a missing or null handler leaves the list as it was.
            remove {
                TransducerDataBaseAddCompletedEventHandler h;
                TransducerDataBaseAddCompletedEventHandler t0 = this.db;
                do {
                    h = t0;
                    TransducerDataBaseAddCompletedEventHandler t1 = ((TransducerDataBaseAddCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseAddCompletedEventHandler>(ref this.db, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
        
        /// <remarks/>
        public event TransducerDataBaseDeleteCompletedEventHandler TransducerDataBaseDeleteCompleted {
            // Same lock-free add as the events above, against the last of the twenty-five fields.
            add {
                TransducerDataBaseDeleteCompletedEventHandler h;
                TransducerDataBaseDeleteCompletedEventHandler t0 = this.dc;
                do {
                    h = t0;
                    TransducerDataBaseDeleteCompletedEventHandler t1 = ((TransducerDataBaseDeleteCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseDeleteCompletedEventHandler>(ref this.dc, t1, h);
                } while ((object)t0 != (object)h);
            }
            // Same retry-until-unchanged removal, ending the set of accessors in this class.
            remove {
                TransducerDataBaseDeleteCompletedEventHandler h;
                TransducerDataBaseDeleteCompletedEventHandler t0 = this.dc;
                do {
                    h = t0;
                    TransducerDataBaseDeleteCompletedEventHandler t1 = ((TransducerDataBaseDeleteCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    t0 = System.Threading.Interlocked.CompareExchange<TransducerDataBaseDeleteCompletedEventHandler>(ref this.dc, t1, h);
                } while ((object)t0 != (object)h);
            }
        }
    }
}

#pragma warning restore 1591
