/*
 * Client-side SOAP calls that read and set a device's date and UTC time, and that add, remove,
 * list and inspect its CIFS and NFS mounts. The attributed methods exchange document-literal,
 * wrapped messages in the "idws" namespace. Each operation comes in up to three forms: a blocking
 * method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based ...Async
 * method over InvokeAsync. The Async form keeps one completion callback per operation in a field
 * on the instance, creating it on first use. That callback routes the finished call to a private
 * On...Completed handler, which wraps the raw results in typed event args and raises the matching
 * ...Completed event. Every reply arrives as an object array: element 0 is the return value and
 * the later elements are the out parameters in declaration order.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

	public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		#region Date - Time
		/// <summary>
		/// Starts setting the UTC time on the device.
		/// </summary>
		public void SetUTCTimeAsync(int Hour, int Minute, int Second, object userState)
		{
			// The completion delegate is built only once and then kept in the field, so later
			// calls reuse it. It has to exist before InvokeAsync runs, because InvokeAsync stores
			// it and calls it when the reply arrives.
			if (this.SetUTCTimeOperationCompleted == null)
			{
				this.SetUTCTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUTCTimeOperationCompleted);
			}
			// Hour, Minute and Second are packed in that order because the request is built by
			// position. InvokeAsync returns at once and later posts an InvokeCompletedEventArgs to
			// the callback through the synchronization context that was current at this call. A
			// non-null userState must differ from that of any call still pending on this instance.
			this.InvokeAsync("SetUTCTime", new object[] { Hour, Minute, Second }, this.SetUTCTimeOperationCompleted, userState);
		}

		/// <summary>
		/// Runs when the asynchronous SetUTCTime call ends, whether it succeeded, failed or was
		/// cancelled. The argument is the InvokeCompletedEventArgs that InvokeAsync posts.
		/// </summary>
		private void OnSetUTCTimeOperationCompleted(object arg)
		{
			// With no subscriber the outcome, including any error, is dropped, because nothing
			// else reads it.
			if (this.SetUTCTimeCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Results, Error, Cancelled and UserState pass through unchanged, so the caller's
				// userState comes back to the handler and lets it match this reply to its request.
				this.SetUTCTimeCompleted(this, new SetUTCTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the UTC time of the device
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool GetUTCTime(out int Hour, out int Minute, out int Second)
		{
			// Blocks until the device replies; the empty array means the request carries no
			// parameters. A SOAP fault or transport error comes out as an exception from Invoke,
			// not as a false Result.
			object[] results = this.Invoke("GetUTCTime", new object[0]);
			// Element 0 is the Result flag and elements 1 to 3 are the out values in declaration
			// order. For example, a reply of true, 14, 5, 30 gives Hour 14, Minute 5 and Second 30
			// and returns true.
			Hour = (int)results[1];
			Minute = (int)results[2];
			Second = (int)results[3];
			// The out values are assigned before the flag is returned, so the caller gets them
			// whether the device reported true or false.
			return (bool)results[0];
		}

		/// <summary>
		/// Starts the same request without blocking. The returned IAsyncResult must later be passed
		/// to EndGetUTCTime to unpack the reply.
		/// </summary>
		public IAsyncResult BeginGetUTCTime(AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetUTCTime", new object[0], callback, asyncState);
		}

		public bool EndGetUTCTime(IAsyncResult asyncResult, out int Hour, out int Minute, out int Second)
		{
			// EndInvoke waits if the call has not yet finished and rethrows any failure from it.
			// The unpacking below uses the same index layout as GetUTCTime.
			object[] results = this.EndInvoke(asyncResult);
			Hour = (int)results[1];
			Minute = (int)results[2];
			Second = (int)results[3];
			return (bool)results[0];
		}

		public void GetUTCTimeAsync()
		{
			// A null state means completions of calls made through this overload can't be told
			// apart by UserState.
			this.GetUTCTimeAsync(null);
		}

		public void GetUTCTimeAsync(object userState)
		{
			// Same lazy, cached delegate as for SetUTCTime. Each operation has its own field, so
			// each routes to its own handler.
			if (this.GetUTCTimeOperationCompleted == null)
			{
				this.GetUTCTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUTCTimeOperationCompleted);
			}
			// The reply is not unpacked here. The handler passes the raw Results array on inside
			// GetUTCTimeCompletedEventArgs.
			this.InvokeAsync("GetUTCTime", new object[0], this.GetUTCTimeOperationCompleted, userState);
		}

		/// <summary>
		/// Called through the context captured when GetUTCTimeAsync ran, after the reply or failure
		/// arrives.
		/// </summary>
		private void OnGetUTCTimeOperationCompleted(object arg)
		{
			if (this.GetUTCTimeCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// The raw Results array, laid out as true, hour, minute, second on success, goes
				// to the event args together with the Error and Cancelled flags.
				this.GetUTCTimeCompleted(this, new GetUTCTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Set the system date on the device.
		/// </summary>
		/// <param name="Month"></param>
		/// <param name="Day"></param>
		/// <param name="Year"></param>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool SetSystemDate(int Month, int Day, int Year)
		{
			// Month, Day and Year are sent in the order the method declares them. The client
			// checks no ranges, so a value such as Month 13 is sent as given and the device
			// decides the outcome through the bool in element 0.
			object[] results = this.Invoke("SetSystemDate", new object[] { Month, Day, Year });
			return (bool)results[0];
		}

		public IAsyncResult BeginSetSystemDate(int Month, int Day, int Year, AsyncCallback callback, object asyncState)
		{
			// Same request as SetSystemDate, argument order included, but the call returns at once
			// with an IAsyncResult for EndSetSystemDate.
			return this.BeginInvoke("SetSystemDate", new object[] { Month, Day, Year }, callback, asyncState);
		}

		public bool EndSetSystemDate(IAsyncResult asyncResult)
		{
			// Only a flag comes back, so the reply array's sole meaningful slot is element 0. Any
			// transport failure or fault is rethrown here.
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		public void SetSystemDateAsync(int Month, int Day, int Year)
		{
			// Forwards with a null userState.
			this.SetSystemDateAsync(Month, Day, Year, null);
		}

		public void SetSystemDateAsync(int Month, int Day, int Year, object userState)
		{
			// Creates the SetSystemDate completion delegate the first time; later calls reuse it.
			if (this.SetSystemDateOperationCompleted == null)
			{
				this.SetSystemDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSystemDateOperationCompleted);
			}
			// Queues the Month, Day, Year request. The outcome is reported only through
			// SetSystemDateCompleted.
			this.InvokeAsync("SetSystemDate", new object[] { Month, Day, Year }, this.SetSystemDateOperationCompleted, userState);
		}

		private void OnSetSystemDateOperationCompleted(object arg)
		{
			// Without a handler on SetSystemDateCompleted the result of the set is lost.
			if (this.SetSystemDateCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Wraps the flag array, error, cancellation state and user state into the typed
				// event args.
				this.SetSystemDateCompleted(this, new SetSystemDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the Date on the device
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool GetSystemDate(out int Month, out int Day, out int Year)
		{
			// Sends an empty request; the reply repeats the GetUTCTime layout, with a flag
			// followed by three integers.
			object[] results = this.Invoke("GetSystemDate", new object[0]);
			// Elements 1, 2 and 3 map to Month, Day and Year, in that order. The order differs
			// from how the values are often written, so keep it when reading them.
			Month = (int)results[1];
			Day = (int)results[2];
			Year = (int)results[3];
			// The flag is returned after all three out values are set, so they are defined even
			// when it is false.
			return (bool)results[0];
		}

		public IAsyncResult BeginGetSystemDate(AsyncCallback callback, object asyncState)
		{
			// Non-blocking start of GetSystemDate; pair it with EndGetSystemDate using this
			// IAsyncResult.
			return this.BeginInvoke("GetSystemDate", new object[0], callback, asyncState);
		}

		public bool EndGetSystemDate(IAsyncResult asyncResult, out int Month, out int Day, out int Year)
		{
			// Rethrows any failure of the call, then unpacks Month, Day and Year from elements 1
			// to 3.
			object[] results = this.EndInvoke(asyncResult);
			Month = (int)results[1];
			Day = (int)results[2];
			Year = (int)results[3];
			return (bool)results[0];
		}

		public void GetSystemDateAsync()
		{
			// Forwards with a null userState.
			this.GetSystemDateAsync(null);
		}

		public void GetSystemDateAsync(object userState)
		{
			// Creates the GetSystemDate callback once and keeps it for later calls.
			if (this.GetSystemDateOperationCompleted == null)
			{
				this.GetSystemDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemDateOperationCompleted);
			}
			// Returns immediately; the date arrives through GetSystemDateCompleted.
			this.InvokeAsync("GetSystemDate", new object[0], this.GetSystemDateOperationCompleted, userState);
		}

		private void OnGetSystemDateOperationCompleted(object arg)
		{
			// If nothing is subscribed, the read date is discarded.
			if (this.GetSystemDateCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the raw flag-and-date array unchanged with the error, cancellation and
				// user state.
				this.GetSystemDateCompleted(this, new GetSystemDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		#endregion

		#region Local Mounts
		/// <summary>
		/// Gets number of CIFS mounts supported by the device.
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Count")]
		public int GetSupportedCIFSMountCount()
		{
			// The Count element is the only value in the reply and is unboxed from element 0. It
			// holds the number of CIFS mounts the device supports, not how many are configured.
			object[] results = this.Invoke("GetSupportedCIFSMountCount", new object[0]);
			return (int)results[0];
		}

		public IAsyncResult BeginGetSupportedCIFSMountCount(AsyncCallback callback, object asyncState)
		{
			// Starts the count request without blocking; finish it with
			// EndGetSupportedCIFSMountCount.
			return this.BeginInvoke("GetSupportedCIFSMountCount", new object[0], callback, asyncState);
		}

		public int EndGetSupportedCIFSMountCount(IAsyncResult asyncResult)
		{
			// Rethrows any failure, then unboxes the count from element 0.
			object[] results = this.EndInvoke(asyncResult);
			return (int)results[0];
		}

		public void GetSupportedCIFSMountCountAsync()
		{
			// Forwards with a null userState.
			this.GetSupportedCIFSMountCountAsync(null);
		}

		public void GetSupportedCIFSMountCountAsync(object userState)
		{
			// Lazily creates and keeps the completion delegate for this operation.
			if (this.GetSupportedCIFSMountCountOperationCompleted == null)
			{
				this.GetSupportedCIFSMountCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedCIFSMountCountOperationCompleted);
			}
			// An empty parameter array is sent; the count comes back through the completed event.
			this.InvokeAsync("GetSupportedCIFSMountCount", new object[0], this.GetSupportedCIFSMountCountOperationCompleted, userState);
		}

		private void OnGetSupportedCIFSMountCountOperationCompleted(object arg)
		{
			// With no handler attached the count is dropped.
			if (this.GetSupportedCIFSMountCountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the raw results, error, cancellation flag and user state to the typed
				// args.
				this.GetSupportedCIFSMountCountCompleted(this, new GetSupportedCIFSMountCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Add a new CIFS mount to the device.
		/// <param name="LocalMountPoint">The directory on the device to mount</param>
		/// <param name="RemoteHost">The IP address or host name of the file server</param>
		/// <param name="RemoteShare">The name of the share to mount on the file server</param>
		/// <param name="Username">The username to log into the share on the file server</param>
		/// <param name="Password">The password to log into the share on the file server</param>
		/// <param name="Domain">The domain name to log into the share on the file server</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool AddCIFSMount(string LocalMountPoint,
							string RemoteHost,
							string RemoteShare,
							string Username,
							string Password,
							string Domain)
		{
			// The six strings are sent in declaration order: mount point, host, share, user name,
			// password, domain. The client checks none of them, so success or refusal comes back
			// only as the bool in element 0.
			object[] results = this.Invoke("AddCIFSMount", new object[] { LocalMountPoint, RemoteHost, RemoteShare, Username, Password, Domain });
			return (bool)results[0];
		}

		public IAsyncResult BeginAddCIFSMount(string LocalMountPoint, string RemoteHost, string RemoteShare, string Username, string Password, string Domain, AsyncCallback callback, object asyncState)
		{
			// Same six-string request, started without blocking; EndAddCIFSMount reads the flag.
			return this.BeginInvoke("AddCIFSMount", new object[] { LocalMountPoint, RemoteHost, RemoteShare, Username, Password, Domain }, callback, asyncState);
		}

		public bool EndAddCIFSMount(IAsyncResult asyncResult)
		{
			// Rethrows any failure from the call before reading the flag in element 0.
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		public void AddCIFSMountAsync(string LocalMountPoint, string RemoteHost, string RemoteShare, string Username, string Password, string Domain)
		{
			// Forwards all six values with a null userState.
			this.AddCIFSMountAsync(LocalMountPoint, RemoteHost, RemoteShare, Username, Password, Domain, null);
		}

		public void AddCIFSMountAsync(string LocalMountPoint, string RemoteHost, string RemoteShare, string Username, string Password, string Domain, object userState)
		{
			// Creates the AddCIFSMount completion delegate the first time it is needed.
			if (this.AddCIFSMountOperationCompleted == null)
			{
				this.AddCIFSMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCIFSMountOperationCompleted);
			}
			// The argument order must stay the same as in AddCIFSMount, because the request is
			// built by position.
			this.InvokeAsync("AddCIFSMount", new object[] { LocalMountPoint, RemoteHost, RemoteShare, Username, Password, Domain }, this.AddCIFSMountOperationCompleted, userState);
		}

		private void OnAddCIFSMountOperationCompleted(object arg)
		{
			// Without a subscriber, whether the mount was added is never reported.
			if (this.AddCIFSMountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Wraps the result flag and status into AddCIFSMountCompletedEventArgs.
				this.AddCIFSMountCompleted(this, new AddCIFSMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Remove a CIFS mount from the device.
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool RemoveCIFSMount(string LocalMountPoint)
		{
			// The mount is named only by its local directory, as given to AddCIFSMount; the device
			// reports the outcome in element 0.
			object[] results = this.Invoke("RemoveCIFSMount", new object[] { LocalMountPoint });
			return (bool)results[0];
		}

		public IAsyncResult BeginRemoveCIFSMount(string LocalMountPoint, AsyncCallback callback, object asyncState)
		{
			// Starts the removal without blocking; finish it with EndRemoveCIFSMount.
			return this.BeginInvoke("RemoveCIFSMount", new object[] { LocalMountPoint }, callback, asyncState);
		}

		public bool EndRemoveCIFSMount(IAsyncResult asyncResult)
		{
			// Rethrows any failure, then returns the flag from element 0.
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		public void RemoveCIFSMountAsync(string LocalMountPoint)
		{
			// Forwards with a null userState.
			this.RemoveCIFSMountAsync(LocalMountPoint, null);
		}

		public void RemoveCIFSMountAsync(string LocalMountPoint, object userState)
		{
			// Builds the RemoveCIFSMount callback once and reuses it afterwards.
			if (this.RemoveCIFSMountOperationCompleted == null)
			{
				this.RemoveCIFSMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCIFSMountOperationCompleted);
			}
			// Queues the single-argument removal request.
			this.InvokeAsync("RemoveCIFSMount", new object[] { LocalMountPoint }, this.RemoveCIFSMountOperationCompleted, userState);
		}

		private void OnRemoveCIFSMountOperationCompleted(object arg)
		{
			// If no handler is attached, the removal result is lost.
			if (this.RemoveCIFSMountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Passes the raw outcome on to RemoveCIFSMountCompletedEventArgs.
				this.RemoveCIFSMountCompleted(this, new RemoveCIFSMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Get the mount points configured on the device.
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArray("Output", IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItem("item")]
		public string[] GetCIFSMounts()
		{
			// The Output array is marked nullable, so a nil reply gives null rather than an empty
			// array, and callers must handle both. Entries are read from "item" elements.
			object[] results = this.Invoke("GetCIFSMounts", new object[0]);
			return (string[])results[0];
		}

		public IAsyncResult BeginGetCIFSMounts(AsyncCallback callback, object asyncState)
		{
			// Starts the listing request; EndGetCIFSMounts returns the array.
			return this.BeginInvoke("GetCIFSMounts", new object[0], callback, asyncState);
		}

		public string[] EndGetCIFSMounts(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			// Rethrows any failure; the result may be null, as with GetCIFSMounts.
			return (string[])results[0];
		}

		public void GetCIFSMountsAsync()
		{
			// Forwards with a null userState.
			this.GetCIFSMountsAsync(null);
		}

		public void GetCIFSMountsAsync(object userState)
		{
			// Creates the GetCIFSMounts callback on first use.
			if (this.GetCIFSMountsOperationCompleted == null)
			{
				this.GetCIFSMountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCIFSMountsOperationCompleted);
			}
			// Returns at once; the mount list arrives through GetCIFSMountsCompleted.
			this.InvokeAsync("GetCIFSMounts", new object[0], this.GetCIFSMountsOperationCompleted, userState);
		}

		private void OnGetCIFSMountsOperationCompleted(object arg)
		{
			// The list is discarded if nobody subscribed.
			if (this.GetCIFSMountsCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the raw array, which may hold a null list, with error and state.
				this.GetCIFSMountsCompleted(this, new GetCIFSMountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the status of a CIFS mount
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Status")]
		public LocalMountStatus GetCIFSMountStatus(string LocalMountPoint)
		{
			// The Status element is deserialized straight into LocalMountStatus, so element 0
			// already holds that enum and the cast only unboxes it.
			object[] results = this.Invoke("GetCIFSMountStatus", new object[] { LocalMountPoint });
			return (LocalMountStatus)results[0];
		}

		public IAsyncResult BeginGetCIFSMountStatus(string LocalMountPoint, AsyncCallback callback, object asyncState)
		{
			// Starts the status query for one mount point without blocking.
			return this.BeginInvoke("GetCIFSMountStatus", new object[] { LocalMountPoint }, callback, asyncState);
		}

		public LocalMountStatus EndGetCIFSMountStatus(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			// Rethrows any failure, then unboxes the enum from element 0.
			return (LocalMountStatus)results[0];
		}

		public void GetCIFSMountStatusAsync(string LocalMountPoint)
		{
			// Forwards with a null userState.
			this.GetCIFSMountStatusAsync(LocalMountPoint, null);
		}

		public void GetCIFSMountStatusAsync(string LocalMountPoint, object userState)
		{
			// Lazily creates the status callback and keeps it in its field.
			if (this.GetCIFSMountStatusOperationCompleted == null)
			{
				this.GetCIFSMountStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCIFSMountStatusOperationCompleted);
			}
			// Sends the mount point; the status arrives through GetCIFSMountStatusCompleted.
			this.InvokeAsync("GetCIFSMountStatus", new object[] { LocalMountPoint }, this.GetCIFSMountStatusOperationCompleted, userState);
		}

		private void OnGetCIFSMountStatusOperationCompleted(object arg)
		{
			// With no handler the status is dropped.
			if (this.GetCIFSMountStatusCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Wraps the status result and call state into the typed args.
				this.GetCIFSMountStatusCompleted(this, new GetCIFSMountStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the details of a CIFS mount point on the device
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// <param name="RemoteShare">The name of the share on the file server</param>
		/// <param name="Username">The username to log into the share on the file server</param>
		/// <param name="Password">The password to log into the share on the file server</param>
		/// <param name="Domain">The domain name used to log into the share on the file server</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("RemoteHost", IsNullable=true)]
		public string GetCIFSMountDetails(string LocalMountPoint,
										[System.Xml.Serialization.XmlElement(IsNullable=true)]
							out string RemoteShare,
										[System.Xml.Serialization.XmlElement(IsNullable=true)]
							out string Username,
										[System.Xml.Serialization.XmlElement(IsNullable=true)]
							out string Password,
										[System.Xml.Serialization.XmlElement(IsNullable=true)]
							out string Domain)
		{
			// Only LocalMountPoint is sent, and five values come back. Element 0 is RemoteHost,
			// the return value, and elements 1 to 4 are RemoteShare, Username, Password and
			// Domain.
			object[] results = this.Invoke("GetCIFSMountDetails", new object[] { LocalMountPoint });
			// Every element is marked nullable, so each out value, and the returned host, may be
			// null; a null cast to string stays null.
			RemoteShare = (string)results[1];
			Username = (string)results[2];
			Password = (string)results[3];
			Domain = (string)results[4];
			// The host is returned last, after all four out values are filled.
			return (string)results[0];
		}

		public IAsyncResult BeginGetCIFSMountDetails(string LocalMountPoint, AsyncCallback callback, object asyncState)
		{
			// Starts the details query for one mount point; EndGetCIFSMountDetails unpacks the
			// five values.
			return this.BeginInvoke("GetCIFSMountDetails", new object[] { LocalMountPoint }, callback, asyncState);
		}

		public string EndGetCIFSMountDetails(IAsyncResult asyncResult, out string RemoteShare, out string Username, out string Password, out string Domain)
		{
			// Rethrows any failure, then applies the same five-slot layout as GetCIFSMountDetails.
			object[] results = this.EndInvoke(asyncResult);
			RemoteShare = (string)results[1];
			Username = (string)results[2];
			Password = (string)results[3];
			Domain = (string)results[4];
			return (string)results[0];
		}

		public void GetCIFSMountDetailsAsync(string LocalMountPoint)
		{
			// Forwards with a null userState.
			this.GetCIFSMountDetailsAsync(LocalMountPoint, null);
		}

		public void GetCIFSMountDetailsAsync(string LocalMountPoint, object userState)
		{
			// Creates the details callback the first time and reuses it afterwards.
			if (this.GetCIFSMountDetailsOperationCompleted == null)
			{
				this.GetCIFSMountDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCIFSMountDetailsOperationCompleted);
			}
			// The details reach the caller only as the raw array inside
			// GetCIFSMountDetailsCompletedEventArgs.
			this.InvokeAsync("GetCIFSMountDetails", new object[] { LocalMountPoint }, this.GetCIFSMountDetailsOperationCompleted, userState);
		}

		private void OnGetCIFSMountDetailsOperationCompleted(object arg)
		{
			// Without a subscriber the details are never delivered.
			if (this.GetCIFSMountDetailsCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the five-element results with error, cancellation and user state.
				this.GetCIFSMountDetailsCompleted(this, new GetCIFSMountDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets number of NFS mounts supported by the device.
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Count")]
		public int GetSupportedNFSMountCount()
		{
			// Counterpart of GetSupportedCIFSMountCount for NFS; the count is the single value in
			// element 0.
			object[] results = this.Invoke("GetSupportedNFSMountCount", new object[0]);
			return (int)results[0];
		}

		public IAsyncResult BeginGetSupportedNFSMountCount(AsyncCallback callback, object asyncState)
		{
			// Starts the NFS count request without blocking.
			return this.BeginInvoke("GetSupportedNFSMountCount", new object[0], callback, asyncState);
		}

		public int EndGetSupportedNFSMountCount(IAsyncResult asyncResult)
		{
			// Rethrows any failure, then unboxes the integer.
			object[] results = this.EndInvoke(asyncResult);
			return (int)results[0];
		}

		public void GetSupportedNFSMountCountAsync()
		{
			// Forwards with a null userState.
			this.GetSupportedNFSMountCountAsync(null);
		}

		public void GetSupportedNFSMountCountAsync(object userState)
		{
			// Creates the NFS count callback on first use.
			if (this.GetSupportedNFSMountCountOperationCompleted == null)
			{
				this.GetSupportedNFSMountCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedNFSMountCountOperationCompleted);
			}
			// Sends an empty request; the result goes to GetSupportedNFSMountCountCompleted.
			this.InvokeAsync("GetSupportedNFSMountCount", new object[0], this.GetSupportedNFSMountCountOperationCompleted, userState);
		}

		private void OnGetSupportedNFSMountCountOperationCompleted(object arg)
		{
			// The count is dropped if nobody listens.
			if (this.GetSupportedNFSMountCountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Wraps the raw count result and call state.
				this.GetSupportedNFSMountCountCompleted(this, new GetSupportedNFSMountCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Add a new NFS mount to the device
		/// <param name="LocalMountPoint">The directory on the device to mount</param>
		/// <param name="RemoteHost">The IP address or host name of the NFS server</param>
		/// <param name="RemotePath">The path to the mounted directory on the NFS server</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool AddNFSMount(string LocalMountPoint,
								string RemoteHost,
								string RemotePath)
		{
			// Sends mount point, host and remote path in declaration order; unlike CIFS, no
			// credentials are passed. Element 0 holds the device's Result flag.
			object[] results = this.Invoke("AddNFSMount", new object[] { LocalMountPoint, RemoteHost, RemotePath });
			return (bool)results[0];
		}

		public IAsyncResult BeginAddNFSMount(string LocalMountPoint, string RemoteHost, string RemotePath, AsyncCallback callback, object asyncState)
		{
			// Same three-string request, started without blocking.
			return this.BeginInvoke("AddNFSMount", new object[] { LocalMountPoint, RemoteHost, RemotePath }, callback, asyncState);
		}

		public bool EndAddNFSMount(IAsyncResult asyncResult)
		{
			// Rethrows any failure before returning the flag.
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		public void AddNFSMountAsync(string LocalMountPoint, string RemoteHost, string RemotePath)
		{
			// Forwards with a null userState.
			this.AddNFSMountAsync(LocalMountPoint, RemoteHost, RemotePath, null);
		}

		public void AddNFSMountAsync(string LocalMountPoint, string RemoteHost, string RemotePath, object userState)
		{
			// Builds the AddNFSMount callback once.
			if (this.AddNFSMountOperationCompleted == null)
			{
				this.AddNFSMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNFSMountOperationCompleted);
			}
			// Argument order must match AddNFSMount, because the request is built by position.
			this.InvokeAsync("AddNFSMount", new object[] { LocalMountPoint, RemoteHost, RemotePath }, this.AddNFSMountOperationCompleted, userState);
		}

		private void OnAddNFSMountOperationCompleted(object arg)
		{
			// Without a handler, whether the NFS mount was added is never reported.
			if (this.AddNFSMountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Passes the result flag and status to AddNFSMountCompletedEventArgs.
				this.AddNFSMountCompleted(this, new AddNFSMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Remove an NFS mount from the device.
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Result")]
		public bool RemoveNFSMount(string LocalMountPoint)
		{
			// Identifies the NFS mount by its local directory only; element 0 carries success.
			object[] results = this.Invoke("RemoveNFSMount", new object[] { LocalMountPoint });
			return (bool)results[0];
		}

		public IAsyncResult BeginRemoveNFSMount(string LocalMountPoint, AsyncCallback callback, object asyncState)
		{
			// Starts the NFS removal without blocking.
			return this.BeginInvoke("RemoveNFSMount", new object[] { LocalMountPoint }, callback, asyncState);
		}

		public bool EndRemoveNFSMount(IAsyncResult asyncResult)
		{
			// Rethrows any failure, then returns the flag.
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		public void RemoveNFSMountAsync(string LocalMountPoint)
		{
			// Forwards with a null userState.
			this.RemoveNFSMountAsync(LocalMountPoint, null);
		}

		public void RemoveNFSMountAsync(string LocalMountPoint, object userState)
		{
			// Creates the RemoveNFSMount callback on first use.
			if (this.RemoveNFSMountOperationCompleted == null)
			{
				this.RemoveNFSMountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveNFSMountOperationCompleted);
			}
			// Queues the removal; the outcome arrives through RemoveNFSMountCompleted.
			this.InvokeAsync("RemoveNFSMount", new object[] { LocalMountPoint }, this.RemoveNFSMountOperationCompleted, userState);
		}

		private void OnRemoveNFSMountOperationCompleted(object arg)
		{
			// The result is lost if nothing is subscribed.
			if (this.RemoveNFSMountCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the raw outcome to the typed args.
				this.RemoveNFSMountCompleted(this, new RemoveNFSMountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Get the NFS mount points configured on the device
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArray("Output", IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItem("item")]
		public string[] GetNFSMounts()
		{
			// As with GetCIFSMounts, the nullable Output array can come back null instead of
			// empty.
			object[] results = this.Invoke("GetNFSMounts", new object[0]);
			return (string[])results[0];
		}

		public IAsyncResult BeginGetNFSMounts(AsyncCallback callback, object asyncState)
		{
			// Starts the NFS listing request.
			return this.BeginInvoke("GetNFSMounts", new object[0], callback, asyncState);
		}

		public string[] EndGetNFSMounts(IAsyncResult asyncResult)
		{
			// Rethrows any failure; a null array is passed through unchanged.
			object[] results = this.EndInvoke(asyncResult);
			return (string[])results[0];
		}

		public void GetNFSMountsAsync()
		{
			// Forwards with a null userState.
			this.GetNFSMountsAsync(null);
		}

		public void GetNFSMountsAsync(object userState)
		{
			// Creates the GetNFSMounts callback the first time.
			if (this.GetNFSMountsOperationCompleted == null)
			{
				this.GetNFSMountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNFSMountsOperationCompleted);
			}
			// Returns at once; the list comes through GetNFSMountsCompleted.
			this.InvokeAsync("GetNFSMounts", new object[0], this.GetNFSMountsOperationCompleted, userState);
		}

		private void OnGetNFSMountsOperationCompleted(object arg)
		{
			// No subscriber means the list is discarded.
			if (this.GetNFSMountsCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Forwards the possibly null list with error and state.
				this.GetNFSMountsCompleted(this, new GetNFSMountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the status of an NFS mount
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("Status")]
		public LocalMountStatus GetNFSMountStatus(string LocalMountPoint)
		{
			// Element 0 already holds a LocalMountStatus value, deserialized from the Status
			// element.
			object[] results = this.Invoke("GetNFSMountStatus", new object[] { LocalMountPoint });
			return (LocalMountStatus)results[0];
		}

		public IAsyncResult BeginGetNFSMountStatus(string LocalMountPoint, AsyncCallback callback, object asyncState)
		{
			// Starts the NFS status query for one mount point.
			return this.BeginInvoke("GetNFSMountStatus", new object[] { LocalMountPoint }, callback, asyncState);
		}

		public LocalMountStatus EndGetNFSMountStatus(IAsyncResult asyncResult)
		{
			// Rethrows any failure, then unboxes the status.
			object[] results = this.EndInvoke(asyncResult);
			return (LocalMountStatus)results[0];
		}

		public void GetNFSMountStatusAsync(string LocalMountPoint)
		{
			// Forwards with a null userState.
			this.GetNFSMountStatusAsync(LocalMountPoint, null);
		}

		public void GetNFSMountStatusAsync(string LocalMountPoint, object userState)
		{
			// Creates the NFS status callback on first use.
			if (this.GetNFSMountStatusOperationCompleted == null)
			{
				this.GetNFSMountStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNFSMountStatusOperationCompleted);
			}
			// Sends the mount point; the status arrives through GetNFSMountStatusCompleted.
			this.InvokeAsync("GetNFSMountStatus", new object[] { LocalMountPoint }, this.GetNFSMountStatusOperationCompleted, userState);
		}

		private void OnGetNFSMountStatusOperationCompleted(object arg)
		{
			// The status is dropped if no handler is attached.
			if (this.GetNFSMountStatusCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Wraps the status result and call state.
				this.GetNFSMountStatusCompleted(this, new GetNFSMountStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Gets the details about an NFS mount.
		/// <param name="LocalMountPoint">The directory on the device which is mounted remotely</param>
		/// <param name="RemotePath">The path to the mounted directory on the NFS server</param>
		/// </summary>
		[SoapDocumentMethod("", RequestNamespace = "idws", ResponseNamespace = "idws", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElement("RemoteHost", IsNullable=true)]
		public string GetNFSMountDetails(string LocalMountPoint,
											[System.Xml.Serialization.XmlElement(IsNullable=true)]
							out string RemotePath)
		{
			// Only two values come back: element 0 is the nullable RemoteHost return value and
			// element 1 is the nullable RemotePath.
			object[] results = this.Invoke("GetNFSMountDetails", new object[] { LocalMountPoint });
			// RemotePath is set before the host is returned, so both are defined when the method
			// returns, though either may be null.
			RemotePath = (string)results[1];
			return (string)results[0];
		}
		#endregion
	}
