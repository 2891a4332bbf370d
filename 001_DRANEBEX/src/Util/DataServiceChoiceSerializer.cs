/*
 * Pulls one entry out of response types that hold a choice list as two parallel arrays: Items
 * holds the values, and ItemsElementName holds the choice tag for each one. Each ObtainItems
 * overload takes a choice tag and an object, walks both arrays with the same index and returns the
 * item whose tag equals the one requested. ObtainItems2 does the same for receiver certificates
 * but returns a typed result. The compiler picks an overload from both argument types, so the two
 * ItemsChoiceType12 versions are told apart by their second argument.
 */
using System;

namespace DRANEBEX.Util
{
    public class DataServiceChoiceSerializer
    {
        /// <summary>
        /// The loop never breaks, so the last match wins. For example, with Items [a, b, c] and
        /// ItemsElementName [X, Y, X], asking for X returns c. With no match the result is a plain
        /// object, not null, so a direct cast by the caller fails instead of producing null.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType1 choiceType, es.quaritia.bus.dataService.PGPDataType obj)
        {
            // This new object is the no-match result. Each call creates a distinct one, so callers
            // cannot compare the result against a shared value.
            object item = new object();
            // Index i is used on both arrays, so ItemsElementName must be at least as long as
            // Items. A shorter tag array throws IndexOutOfRangeException, and a null Items throws
            // NullReferenceException when Length is read.
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Same last-match scan as the overload above, applied to a KeyInfoType.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType2 choiceType, es.quaritia.bus.dataService.KeyInfoType obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Same scan for data_state_response. An empty Items array skips the loop and returns the
        /// plain-object result.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType3 choiceType, es.quaritia.bus.dataService.data_state_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Same scan over a download_request, which is a request type rather than a response type.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType4 choiceType, es.quaritia.bus.dataService.download_request obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Same scan for download_response, with the same last-match and no-match results.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType5 choiceType, es.quaritia.bus.dataService.download_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType6 choiceType, es.quaritia.bus.dataService.download_biometric_image_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType9 choiceType, es.quaritia.bus.dataService.data_certificate_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Untyped counterpart of ObtainItems2: it returns the matching item as object and never
        /// casts it.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType10 choiceType, es.quaritia.bus.dataService.data_receiver_certificate_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Typed form of the ItemsChoiceType10 lookup. With no match it returns an empty
        /// receiver_certificates instead of a bare object, and it throws InvalidCastException if
        /// the matching entry holds some other type.
        /// </summary>
        public es.quaritia.bus.dataService.receiver_certificates ObtainItems2(es.quaritia.bus.dataService.ItemsChoiceType10  choiceType,es.quaritia.bus.dataService.data_receiver_certificate_response obj)
        {
            es.quaritia.bus.dataService.receiver_certificates item = new es.quaritia.bus.dataService.receiver_certificates();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    // A later matching entry overwrites an earlier one, as in the untyped scans.
                    item = (es.quaritia.bus.dataService.receiver_certificates)obj.Items[i];
                }
            }
            return item;
        }
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType11 choiceType, es.quaritia.bus.dataService.data_notice_report_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Takes ItemsChoiceType12, as the docs_authorization_response overload below does. The
        /// type of the second argument decides which of the two the compiler binds.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType12 choiceType, es.quaritia.bus.dataService.data_state_externalId_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType14 choiceType, es.quaritia.bus.dataService.data_initial_request_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }
        /// <summary>
        /// Shares ItemsChoiceType12 with the data_state_externalId_response overload. Passing a
        /// null literal as the response would be ambiguous between the two, so callers need a typed
        /// argument.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType12 choiceType,es.quaritia.bus.dataService.docs_authorization_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }

        /// <summary>
        /// Same scan for log_collector_response, with the same last-match and no-match results.
        /// </summary>
        public object ObtainItems(es.quaritia.bus.dataService.ItemsChoiceType17 choiceType, es.quaritia.bus.dataService.log_collector_response obj)
        {
            object item = new object();
            for (int i = 0; i <= obj.Items.Length - 1; i++)
            {
                if (obj.ItemsElementName[i].Equals(choiceType))
                {
                    item = obj.Items[i];
                }
            }
            return item;
        }



    }
}
