/*
 * A TCP server that accepts up to ten clients, reads ASCII text from each on its own thread,
 * splits it into delimiter-terminated commands, and raises an event for each command that
 * Command.Phidget.Parse accepts. Start opens the listener and runs Wait on a separate thread. Wait
 * gives each accepted client a free id from 1 to 10 and starts Run for it, storing the client and
 * its thread in two hashtables keyed by that id. Run carries partial lines across reads through
 * Parse and removes its own entries when the connection ends, unless the server is closing. Stop
 * shuts the listener, closes every client and aborts every thread, and status text goes out
 * through the message event.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace PhidgetServer
{
	public class PhidgetServer
	{
		TcpListener tcpListener = null;
		IPAddress ipAddress = null;
		int port = 0;
				
		/// <summary>
		/// clientHolder maps a client id to its TcpClient; threadHolder maps the same ids to their
		/// Run threads and also holds the accept thread under key 0.
		/// </summary>
		Hashtable clientHolder = new Hashtable();
		Hashtable threadHolder = new Hashtable();		
		
		//client id
		int clientID = 1;
		/// <summary>
		/// Ids run from 1 to CLIENT_ID_MAX and live connections are capped at CLIENT_CNT_MAX; with
		/// both at 10, the id search in Wait finds a free id once the count check has passed.
		/// </summary>
		const int CLIENT_ID_MAX    = 10;
		const int CLIENT_CNT_MAX   = 10;
		const int SOCKET_BUFF_SIZE = 64;
		/// <summary>
		/// A receive timeout of 0 means reads block with no time limit, while a send gives up after
		/// 1000 ms.
		/// </summary>
		const int RECEIVE_TIMEOUT  = 0;
		const int SEND_TIMEOUT     = 1000;
		
		/// <summary>
		/// Set by Stop so that Run's cleanup leaves the tables alone while CloseAllThreads closes
		/// clients and clears them.
		/// </summary>
		bool closing = false;
		//event handler
		// このクラスのユーザメソッド宣言
		public delegate void PhidgetServerHandler(object sender, PhidgetServerEventArgs e);
       	public delegate void PhidgetMessageHandler(object sender, PhidgetMessageEventArgs e);
        

		// 外部から呼び出されるイベント
		public event PhidgetServerHandler phidgetServerHandler;
        public event PhidgetMessageHandler phidgetMessageHandler;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">ipAddress</param>
        /// <param name="port">port</param>
		public PhidgetServer(IPAddress ipAddress, int port){
			this.ipAddress = ipAddress;
            this.port = port;
			closing = false;
		}

		/// <summary>
		/// Calls Stop, which does nothing if the server was already stopped because closing is then
		/// true.
		/// </summary>
		~PhidgetServer(){
			Stop();
		}

        /// <summary>
        /// Start the server
        /// </summary>
        /// <param name="port">port</param>
		public void Start(int port){
			// The bool result of Start is discarded here.
			this.port = port;
			Start();
		}

        /// <summary>
        /// Start the server
        /// </summary>
        /// <returns></returns>
		public bool Start(){
            try
            {
                // Clearing the flag lets a stopped server be started again.
                closing = false;
                tcpListener = new TcpListener(ipAddress, port);
                tcpListener.Start();

                Thread threadWaitClient = new Thread(new ThreadStart(Wait));
                // Key 0 lies outside the 1..10 client id range, so the accept thread never shares
                // a key with a client.
                threadHolder.Add(0, threadWaitClient);
                threadWaitClient.Start();
                PrintMessage("サーバーを開始しました．(IP:{0}, Port:{1})", ipAddress, port);
                return true;
            }
            catch (Exception e)
            {
                PrintError("サーバーの開始に失敗しました．(IP:{0}, Port:{1})", ipAddress, port);
                PrintError(e.Message);
                return false;
            }
            
		}


        /// <summary>
        /// Stop the server
        /// </summary>
		public void Stop(){
			if (!closing){
				closing = true;
				CloseAllThreads();
				PrintMessage("サーバーを停止しました．");
			}
		}
        /// <summary>
        /// Wait for clients 
        /// (threaded)
        /// </summary>
		void Wait(){
			// After Stop and a new Start, tcpListener refers to a different listener, and this
			// copy lets the finally block tell the two apart.
			TcpListener listener = tcpListener; //the listener of this thread's Start
			try{
						
			while (true){

				//wait for a client connection
                TcpClient newClient = tcpListener.AcceptTcpClient();
                
                newClient.ReceiveTimeout = RECEIVE_TIMEOUT;
                newClient.SendTimeout = SEND_TIMEOUT;

				//If the id is in use, then increment by 1
				//until we get to CLIENT_ID_MAX, then start again at 1
				if (clientHolder.Count >= CLIENT_CNT_MAX) { newClient.Close(); continue; }
				
				// Probe for a free id, wrapping from 10 back to 1; clientID keeps the last id
				// handed out, so the next search starts there. Example: previous client 3 still
				// connected, 4 in use, so clientID goes 3 → 4 → 5.
				while (clientHolder.Contains(clientID)){
					if (clientID < CLIENT_ID_MAX)
						Interlocked.Increment(ref clientID);
					else
						clientID = 1;
				}
				//Otherwise, add to clientHolder, then start the thread

				//child thread - starts communication with the client
				Thread newThread = new Thread(new ParameterizedThreadStart(Run));
				// Same lock as Run's removal and the broadcast loop, so neither sees the tables
				// half updated.
				lock(this){
					clientHolder.Add(clientID, newClient);
					threadHolder.Add(clientID, newThread);
				}
				// The id is passed as the thread argument because clientID may change before the
				// new thread runs.
				newThread.Start(clientID);
 
				//Finally, wait for a again for a new connection
                PrintMessage("クライアント({0})が接続しました．", clientID);
				Thread.Sleep(100);
			}
			} // end of try
				
			catch(SocketException){
				//ignore
				//this exception will be thrown when the server closes
			}
			catch(ThreadAbortException){
				// Cancels the abort raised through CloseAllThreads so it ends here instead of
				// being rethrown after the catch block.
				Thread.ResetAbort();
			}			
			catch(Exception e){
                PrintError(e.Message);
			}
			finally{
				//App is closing, unless Stop and a later Start have already replaced the listener
				if (listener == tcpListener) Stop();
				
			}
		}

        /// <summary>
        /// Splits the accumulated text on the delimiter, used as a regex pattern, raises an event
        /// for every complete piece, and leaves only the unterminated tail in line. Example with
        /// delimiter "\n": "a\nb\nc" handles a and b and leaves "c"; "a\nb\n" handles a and b and
        /// leaves "".
        /// </summary>
        void Parse(ref string line, string delimiter)
        {
            string[] strngs = Regex.Split(line, delimiter);

            for (int i = 0; i < strngs.Length; i++)
            {
                if (i < strngs.Length - 1)
                {
                    PrintDebug("{0}", strngs[i]);
                    Command.Phidget phidget = Command.Phidget.Parse(strngs[i]);
                    if (phidget != null) CreatePhidgetServerEvent(phidget);
                }
                else if (line.EndsWith(delimiter))
                {
                    // An empty final piece is skipped rather than parsed.
                    if (strngs[i] != "")
                    {
                        PrintDebug("{0}", strngs[i]);
                        Command.Phidget phidget = Command.Phidget.Parse(strngs[i]);
                        if (phidget != null) CreatePhidgetServerEvent(phidget);
                    }
                    line = "";
                }
                else
                {
                    line = strngs[i];
                }
            }
        }
        /// <summary>
        /// thread for a client
        /// </summary>
		void Run(object id){
			
			int cid = (int)id; //the id given at start, since clientID can get overwritten
			TcpClient currClient = (TcpClient)clientHolder[cid];				
			// Bytes are decoded as ASCII, so Read below counts characters.
			StreamReader streamReader = new StreamReader(currClient.GetStream(), System.Text.Encoding.ASCII);
			char[] cBuff;
            String sBuff = "";
			try{
  				
            while (true) {
                int i = 0;
                cBuff = new char[SOCKET_BUFF_SIZE+1];
                try
                {
                    // Blocks until data arrives; an IOException, such as when the socket is closed
                    // under it, ends the loop.
                    i = streamReader.Read(cBuff, 0, SOCKET_BUFF_SIZE);
                }
                catch (System.IO.IOException)
                {
                    break;
                }

                // A read of 0 means the remote side closed the connection.
                if (i == 0)
                {
                    break;
                }

                // The new text is appended to the tail left by the last Parse, so a command split
                // across two reads is joined before parsing.
                sBuff = sBuff + new String(cBuff, 0, i);
                Parse(ref sBuff, Command.DELIMITER_LINE);
               
            }

			} // end of try 
			catch(SocketException){
				//ignore
			}
			catch(ThreadAbortException){
				Thread.ResetAbort();
			}
			catch(Exception e){
				PrintError(e.Message);
			}
			finally{
                // During Stop, CloseAllThreads closes the clients and clears the tables itself, so
                // this thread does not remove entries while they are being enumerated.
                if (!closing)
                {
                    if (currClient != null) currClient.Close();
                    lock(this){
                        clientHolder.Remove(cid);
                        threadHolder.Remove(cid);
                    }
                    PrintMessage("クライアント({0})が切断しました．", cid);
                }
			}
		}
		
        /// <summary>
        /// Write to all the given client sockets
        /// </summary>
        /// <param name="message"> The message to send</param>
		public void WriteAllSockets(string message){
            // Characters outside ASCII are encoded as '?'.
            Byte[] buf = System.Text.Encoding.ASCII.GetBytes(message);
            // A failed write to one client is swallowed so the remaining clients still receive the
            // message.
            lock(this) foreach(TcpClient client in clientHolder.Values){
                try{
                    NetworkStream stream = client.GetStream();
                    if(stream.CanWrite)
                        stream.Write(buf, 0, buf.Length);
                }catch{}
            }
            // Every broadcast holds the caller for a further 100 ms.
            Thread.Sleep(100);
		}



 		/// <summary>
 		/// Stopping the listener first makes AcceptTcpClient in Wait throw, ending the accept loop;
 		/// closing clients makes blocked reads in Run fail; any thread still alive is then aborted.
 		/// </summary>
 		void CloseAllThreads(){
			//Signals the stop of threads 
            if (tcpListener != null)
            {
                tcpListener.Stop();
                tcpListener = null;
            }
			//close all connetions
			foreach(TcpClient client in clientHolder.Values){
				try{
					client.Close();
				}catch{}					
 			}
			foreach(Thread thr in threadHolder.Values){
				try{
					if (thr.IsAlive) 
						thr.Abort();						
				}catch{}					
			}
			
			try{
				clientHolder.Clear();
				threadHolder.Clear();
			}catch{}
						
		}					 
		
		/// <summary>
        /// Information sent to the phidgethandler right before the event is called.
		/// Contains the EventArgs - PhidgetServerEventArgs
		/// Constructed by CreatePhidgetServerEvent
		/// </summary>
        public class PhidgetServerEventArgs : EventArgs
        {

            /// <summary>
            /// Holds the one parsed command handed to server event subscribers.
            /// </summary>
            private Command.Phidget phidget = null;

            public PhidgetServerEventArgs(Command.Phidget phidget)
            {
                this.phidget = phidget;
            }
            public Command.Phidget Phidget
            {
                get { return phidget; }
            }
        }

        public class PhidgetMessageEventArgs : EventArgs
        {
           
            private String message;
            /// <summary>
            /// True only for messages produced by PrintDebug.
            /// </summary>
            private bool debug;

            public PhidgetMessageEventArgs(String message)
            {
                this.message = message;
                debug = false;
            }
            public PhidgetMessageEventArgs(String message,bool debug)
            {
                this.message = message;
                this.debug = debug;
            }
            public String Message
            {
                get { return message; }
            }

            public bool Debug
            {
                get { return debug; }
            }

        }
                
        /// <summary>
        /// The event is raised synchronously on the caller's thread, which for received commands is
        /// a client's Run thread, so handlers can run on several threads at once.
        /// </summary>
        public void CreatePhidgetServerEvent(Command.Phidget phidget)
        {
            if (phidget == null) return;
          
            PhidgetServerEventArgs newEvent = new PhidgetServerEventArgs(phidget);

            // With no subscriber the parsed command is dropped.
            if (phidgetServerHandler != null)
                phidgetServerHandler(this, newEvent);
        }

        /// <summary>
        /// The prefix is added before formatting, so args still fill the placeholders in m.
        /// </summary>
        public void PrintError(string m, params object[] args) { PrintMessage("Error: " + m,args); }

        public void PrintMessage(string m,params object[] args) {
            
            // Formats with args and hands the text to subscribers on the calling thread; with none
            // attached, the message is dropped.
            PhidgetMessageEventArgs newEvent = new PhidgetMessageEventArgs(String.Format(m,args));
            if (phidgetMessageHandler != null)
                phidgetMessageHandler(this, newEvent);
        }

        public void PrintDebug(string m, params object[] args) {
            // Same as PrintMessage but flagged as debug; Parse uses it to report each raw command
            // piece.
            PhidgetMessageEventArgs newEvent = new PhidgetMessageEventArgs(String.Format(m, args), true);
            if (phidgetMessageHandler != null)
                phidgetMessageHandler(this, newEvent);
        }
	}
	

}
