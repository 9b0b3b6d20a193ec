/*
 * Sends XML requests to a device over TCP and reads the XML reply. ProcessRequestAsync drives the
 * flow: ConnectAsync opens or reuses the socket, WriteRequest serializes the document, and
 * ReadResponseAsync copies nodes until the root closes. Failures are logged and rethrown as
 * EAException. The socket and cts fields are shared state: a secondary-port call saves the main
 * socket and puts it back afterwards, and ForceDisconnectMainPort uses cts to drop a main-port
 * connection that is blocked on a read. ProcessRequestEncryptedAsync wraps the same path with an
 * encrypted envelope on the way out and unwraps it on the way back.
 */
using Sockets.Plugin.Abstractions;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Domain.PaymentManagement;
using MelveDex.Engine.Domain.Services;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
	internal interface IDal
	{
		void ForceDisconnectMainPort();
		Task<XDocument> ProcessRequestAsync(ISettingsService settingsService, XDocument request, bool useSecondaryPort, bool disconnectOnExit);
		Task<XDocument> ProcessRequestEncryptedAsync(ISettingsService settingsService, XDocument request, bool useSecondaryPort, ICryptoService cryptoService, string macLabel, string symmetricKey, bool disconnectOnExit);
	}
	internal class IxdaraPointDAL : IDal
	{
		
		/// <summary>
		/// Writes tab-indented XML with no declaration straight onto the socket stream.
		/// </summary>
		private readonly XmlWriterSettings WRITER_SETTINGS = new XmlWriterSettings
		{
			OmitXmlDeclaration = true,
			IndentChars = "\t",
			Indent = true,
		};
		/// <summary>
		/// Fragment conformance with CloseInput false lets the reader parse one reply from a stream
		/// that stays open afterwards. Async must be true for ReadAsync.
		/// </summary>
		private readonly XmlReaderSettings READER_SETTINGS = new XmlReaderSettings
		{
			CloseInput = false,
			IgnoreWhitespace = true,
			ConformanceLevel = ConformanceLevel.Fragment,
			Async = true
		};

		/// <summary>
		/// Exists only during a main-port request: it is created at the start of
		/// ProcessRequestAsync and disposed and nulled in its finally block.
		/// </summary>
		public CancellationTokenSource cts;
		/// <summary>
		/// The main-port connection, kept between calls when disconnectOnExit is false. During a
		/// secondary-port request it temporarily holds the secondary connection.
		/// </summary>
		private Sockets.Plugin.TcpSocketClient socket;

		public void ForceDisconnectMainPort()
		{
			// Does nothing when no main-port request is running. A cancel issued during connect or
			// write still takes effect, because registering on an already-cancelled token runs the
			// callback at once.
			cts?.Cancel();
		}

		public async Task<XDocument> ProcessRequestAsync(ISettingsService settingsService, XDocument request, bool useSecondaryPort, bool disconnectOnExit)
		{
			Logger.Log(LoggingLevel.Verbose, $"POINT request: \r\n {request}");
			Sockets.Plugin.TcpSocketClient mainSocket = null;
			if (!useSecondaryPort)
			{
				cts = new CancellationTokenSource();
			}
			else
			{
				// Secondary connections are always closed afterwards. The main socket is saved
				// because ConnectAsync overwrites the field.
				disconnectOnExit = true;
				mainSocket = socket;
			}

			try
			{
				await ConnectAsync(settingsService, useSecondaryPort);
				WriteRequest(request);
				XDocument response;
				if (!useSecondaryPort)
				{
					// The callback is registered only around the main-port read. Disposing r
					// removes it once the reply has been read.
					using (var r = cts.Token.Register(() => { Logger.Log(LoggingLevel.Info, "Cancel failed to connect, force closing main socket"); socket?.DisconnectAsync(); }))
					{
						response = await ReadResponseAsync();	
					}
				}
				else
				{
					response = await ReadResponseAsync();
				}
				
				Logger.Log(LoggingLevel.Verbose, $"POINT response: \r\n {response}");

				return response;
			}
			catch (SocketException soe)
			{
				Logger.Log(LoggingLevel.Error, $"Socket failure after init connection: {soe.Message}");
				throw new EAException(EAException.EAErrorCode.CONNECT, "Socket failure after the request was sent", soe);
			}
			catch (IOException ioe)
			{
				Logger.Log(LoggingLevel.Error, $"Network communication failure after init connection: {ioe.Message}");
				throw new EAException(EAException.EAErrorCode.IO, "Network communication failure after the request was sent", ioe);
			}
			catch (ObjectDisposedException ode)
			{
				throw new EAException(EAException.EAErrorCode.IO, "Network communication failure after the request was sent", ode);
			}
			catch (EAException eae)
			{
				// EAExceptions from ConnectAsync keep their CONNECT or INTERRUPT code; all other
				// exceptions are wrapped.
				Logger.Log(LoggingLevel.Error, $"EAException {eae.Message}");
				throw;
			}
			catch (Exception e)
			{
				Logger.Log(LoggingLevel.Error, $"DAL exception {e}");
				throw new EAException(EAException.EAErrorCode.EAOTHER, $"DAL exception {e.Message}", e);
			}
			finally
			{
				// Disconnecting must happen before the restore below. On the secondary path, this
				// closes the secondary socket, then the field gets mainSocket back.
				if (disconnectOnExit && socket != null)
				{
					Logger.Log(LoggingLevel.Debug, $"Disconnecting");
					await socket.DisconnectAsync();
					socket = null;
				}
				if (useSecondaryPort)
				{
					socket = mainSocket;
				}
				// Secondary-port calls leave any main-port cts untouched.
				if (!useSecondaryPort && cts != null)
				{
					cts.Dispose();
					cts = null;
				}
			}
		}

		public async Task<XDocument> ProcessRequestEncryptedAsync(ISettingsService settingsService, XDocument request, bool useSecondaryPort, ICryptoService cryptoService, string macLabel, string symmetricKey, bool disconnectOnExit)
		{
			Logger.Log(LoggingLevel.Verbose, $"POINT request to encrypt: \r\n {request}");
			// The send goes through the plain path, so its connection, timeout and error handling
			// apply unchanged.
			XDocument encryptedRequest = EncryptAndWrapMessage(cryptoService, macLabel, symmetricKey, request);
			XDocument encryptedResponse = await ProcessRequestAsync(settingsService, encryptedRequest, useSecondaryPort, disconnectOnExit);
			XDocument decryptedResponse = DecryptAndUnwrapMessage(cryptoService, symmetricKey, encryptedResponse);
			Logger.Log(LoggingLevel.Verbose, $"POINT decrypted response: \r\n {decryptedResponse}");
			return decryptedResponse;
		}

		private XDocument EncryptAndWrapMessage(ICryptoService cryptoService, string macLabel, string symmetricKey, XDocument requestXml)
		{
			XDocument encryptedXml = new XDocument();
			using (XmlWriter writer = encryptedXml.CreateWriter())
			{
				writer.WriteStartDocument();					
				writer.WriteStartElement("ETRANSACTION");
				writer.WriteElementString("MAC_LABEL", macLabel);
				// The whole request, root included, becomes one Base64 string; MAC_LABEL stays
				// readable.
				writer.WriteElementString("PAYLOAD", cryptoService.EncryptSymmetricToBase64String(symmetricKey, requestXml.ToString()));
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			return encryptedXml;
		}

		private XDocument DecryptAndUnwrapMessage(ICryptoService cryptoService, string symmetricKey, XDocument responseXml)
		{
			XDocument response = new XDocument();
			// A missing ERESPONSE or PAYLOAD element yields null, which falls into the
			// empty-payload exception.
			string encryptedPayload = responseXml?.Element("ERESPONSE")?.Element("PAYLOAD")?.Value;
			if (!string.IsNullOrEmpty(encryptedPayload))
			{
				string symmetricKeyDecrypted = cryptoService.DecryptSymmetricToBase64String(symmetricKey, encryptedPayload);
				// The decrypted result is Base64 of the plaintext bytes, so it is decoded to UTF-8
				// text before parsing.
				string responseXmlString = cryptoService.ConvertBase64StringToUtf8(symmetricKeyDecrypted);
				response = XDocument.Parse(responseXmlString);
			}
			else
			{
				throw new EAException(EAException.EAErrorCode.EAOTHER, "Encrypted payload is empty");
			}

			return response;
		}

		private async Task<bool> ConnectAsync(ISettingsService settingsService, bool useSecondaryPort)
		{
			Logger.Log(LoggingLevel.Debug, $"In Ixdara.DAL.ConnectAsync");
			//We don't stay connected during any process, check for a connection and use it otherwise connect
			if (socket == null || useSecondaryPort)
			{											
				string ipAddress = settingsService.GetValueString(SettingType.POINT_SERVER_IP_ADDRESS);
				int portNumber = settingsService.GetValueInt(SettingType.POINT_SERVER_PORT);
				if (useSecondaryPort)
				{
					portNumber = settingsService.GetValueInt(SettingType.POINT_SERVER_PORT_SECONDARY);
				}

				socket = new Sockets.Plugin.TcpSocketClient();

				Task connect = socket.ConnectAsync(ipAddress, portNumber);

				// Races the connect against POINT_SERVER_TIMEOUT seconds; for example, a setting
				// of 30 gives a 30000 ms delay. A setting of 0 lets the connect win only if it has
				// already completed.
				if (connect == await Task.WhenAny(connect, Task.Delay(settingsService.GetValueInt(SettingType.POINT_SERVER_TIMEOUT) * 1000)))
				{
					//The connect won
					if (socket.WriteStream == null)
					{
						//socket.WriteStream will be null we have a network disconnect
						await socket.DisconnectAsync();
						socket = null;
						throw new EAException(EAException.EAErrorCode.CONNECT, "No connection was established with the device");
					}
					//socket.WriteStream isn't null so connect is done.
					return true;
				}
				else
				{
					//in this case Task.Delay() won the race aka has expired.
					await socket.DisconnectAsync();
					socket = null;
					throw new EAException(EAException.EAErrorCode.INTERRUPT, "Connection timed out on socket");
				}
			}
			return true;
		}

		private void WriteRequest(XDocument request)
		{
			// Disposing the writer flushes the XML. CloseOutput defaults to false, so the socket
			// stream stays open for the reply.
			using (XmlWriter writer = XmlWriter.Create(socket.WriteStream, WRITER_SETTINGS))
			{				
				request.WriteTo(writer);
			}
		}

		private async Task<XDocument> ReadResponseAsync()
		{
			Stream readStream = socket.ReadStream;

			XmlReader reader = XmlReader.Create(readStream, READER_SETTINGS);
		
			XDocument response = new XDocument();
			bool endOfXML = false;
			using (XmlWriter writer = response.CreateWriter())
			{
				// Copies element, text and end-element nodes into response and skips other node
				// types. The loop stops at the root's closing tag instead of waiting for the
				// still-open socket to end.
				while(!endOfXML && await reader.ReadAsync())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							writer.WriteStartElement(reader.Name);
							writer.WriteAttributes(reader, false); //This actually writes the attributes
							// A self-closing element such as <RESULT/> produces no EndElement
							// node, so it is closed here.
							if (reader.IsEmptyElement)
							{
								writer.WriteEndElement();
							}
							break;
						case XmlNodeType.Text:
							writer.WriteString(reader.Value);
							break;
						case XmlNodeType.EndElement:
							writer.WriteEndElement();
							// Depth 0 is the root element's end tag, which marks the whole reply
							// as read.
							if (reader.Depth == 0)
							{
								endOfXML = true;
							}
							break;
					}
				}
			}
			return response;
		}
	}
}
