/*
 * Sends one XML request to a point over a fresh TCP connection and reads back one XML reply.
 * SendAsync picks the port, waits for the connect up to the point's timeout, then runs
 * WriteRequest and ReadResponse in that order on the same socket and logs both documents if a
 * logger exists. Errors reach the caller as ExternalAccessoryException: timeout or failed connect
 * as PortalNotAvailable, anything else as Failure wrapping the original.
 */
using DordaVia.Infrastructure.ExternalAccessory;
using DordaVia.Infrastructure.ExternalAccessory.ExternalAccessoryManagement;
using Sockets.Plugin;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public class IxdaraPointDAL : IDal
    {
        #region privates

        private ILogger logger;
        /// <summary>
        /// CloseOutput stays false, so disposing the writer flushes it without closing the socket
        /// stream the reply is read from.
        /// </summary>
        readonly XmlWriterSettings WRITER_SETTINGS = new XmlWriterSettings() { OmitXmlDeclaration = true, IndentChars = "\t", Indent = true };
        /// <summary>
        /// Async is required for ReadAsync; CloseInput false leaves the socket stream open, and
        /// Fragment conformance relaxes document-level checks.
        /// </summary>
        readonly XmlReaderSettings READER_SETTINGS = new XmlReaderSettings() { CloseInput = false, IgnoreWhitespace = true, ConformanceLevel = ConformanceLevel.Fragment, Async = true };

        #endregion 
        
        public IxdaraPointDAL(ILogger logger)
        {
            this.logger = logger;
        }

        public async Task<XDocument> SendAsync(IIxdaraPoint VP, XDocument request, bool useSecondaryPort)
        {
            TcpSocketClient socket = new TcpSocketClient();

            try
            {
                string ipAddress = VP.IPAddress;

                int portNumber = VP.MainPort;

                if (useSecondaryPort)
                    portNumber = VP.SecondaryPort;                     

                Task connect = socket.ConnectAsync(ipAddress, portNumber, false);

                // Continues only if the connect wins the race and succeeded; a timeout and a
                // faulted or cancelled connect both go to the PortalNotAvailable branch.
                if (connect == await Task.WhenAny(connect, Task.Delay(VP.ConnectionTimeoutValue)) && connect.Status == TaskStatus.RanToCompletion)
                {
                    await connect;

                    WriteRequest(request, socket);

                    XDocument response = await ReadResponse(socket);

                    string logmessage = "Request:" + Environment.NewLine + request.ToString();
                    logmessage += Environment.NewLine + Environment.NewLine + "----------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
                    logmessage += "Response:" + Environment.NewLine + response.ToString();                          
                                  
                    if (logger != null)
                    {
                        await logger.Log(LogLevel.Info, LogType.File, logmessage);
                    }
                                       
                    return response;
                }
                else
                {
                    throw new ExternalAccessoryException("", null, ExternalAccessoryErrorCode.PortalNotAvailable);
                }
                
            }
            catch (ExternalAccessoryException)
            {
                // Rethrown as is, so PortalNotAvailable is not rewrapped as Failure below.
                throw;
            }
            catch (Exception e)
            {
                throw new ExternalAccessoryException(e.Message, e, ExternalAccessoryErrorCode.Failure);
            }
            finally
            {
                // Runs on success, timeout and error alike, so every call ends disconnected.
                await socket.DisconnectAsync();
            }
        }

        private void WriteRequest(XDocument request, TcpSocketClient socket)
        {
            Stream writeStream = socket.WriteStream;

            using (XmlWriter wtr = XmlWriter.Create(writeStream, WRITER_SETTINGS))
            {
                request.WriteTo(wtr);
            }
        }

        /// <summary>
        /// Copies the reply node by node into an XDocument so it can stop when the root closes
        /// while the socket stays open. For &lt;a&gt;&lt;b&gt;x&lt;/b&gt;&lt;/a&gt;, &lt;/b&gt;
        /// ends at depth 1 and reading continues; &lt;/a&gt; ends at depth 0 and stops it. Only
        /// elements, attributes and text are copied; other node kinds are dropped.
        /// </summary>
        private async Task<XDocument> ReadResponse(TcpSocketClient socket)
        {
            Stream readStream = socket.ReadStream;

            XmlReader reader = XmlReader.Create(readStream, READER_SETTINGS);
            
            XDocument response = new XDocument();

            bool endOfXML = false;

            // The XDocument is filled when this writer is disposed, so response is returned only
            // after the using block.
            using (XmlWriter writer = response.CreateWriter())
            {
                while (!endOfXML && await reader.ReadAsync())
                
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        {
                            writer.WriteStartElement(reader.Name);
                            writer.WriteAttributes(reader, false);

                            // A self-closing element yields no EndElement from the reader, so it
                            // is closed here.
                            if (reader.IsEmptyElement)
                                writer.WriteEndElement();

                            break;
                        }

                    case XmlNodeType.Text:
                        {
                            writer.WriteString(reader.Value);

                            break;
                        }

                    case XmlNodeType.EndElement:
                        {
                            writer.WriteEndElement();

                            // Depth 0 means the root just closed; the loop also stops if the
                            // stream ends first.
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
