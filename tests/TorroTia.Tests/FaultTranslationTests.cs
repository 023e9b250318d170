/*
 * Checks how SSoapException.getException turns caught errors into typed exceptions. The first test
 * hosts FailingService on a loopback HTTP port and calls it through a WCF channel, so the
 * TException really crosses a SOAP fault before translation. The remaining tests build faults and
 * other exceptions directly in process. ExceptionType is accepted both as a short class name and
 * as a namespace-qualified name.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using TorroTia.Exceptions;
using Xunit;

namespace TorroTia.Tests
{
    [ServiceContract]
    public interface IFailingService
    {
        [OperationContract, FaultContract(typeof(TException))]
        void Fail(string exceptionType, string message, string messageResource, int errorCode);
    }

    public class FailingService : IFailingService
    {
        public void Fail(string exceptionType, string message, string messageResource, int errorCode)
        {
            // Every call throws, copying all four arguments into the fault detail, from which the
            // client side rebuilds the exception.
            throw new FaultException<TException>(new TException
            {
                ExceptionType = exceptionType, Message = message, MessageResource = messageResource, ErrorCode = errorCode,
            }, "server fault");
        }
    }

    public class FaultTranslationTests
    {
        // A fault that crossed a real WCF call comes back as the exception its TException names.
        [Fact]
        public void FaultCarryingTExceptionComesBackAsTheMatchingTypedException()
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped so that the
            // service host can open on that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Uri address = new Uri("http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/fail");
            probe.Stop();
            ServiceHost host = new ServiceHost(typeof(FailingService), address);
            host.AddServiceEndpoint(typeof(IFailingService), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                // The channel uses the same BasicHttpBinding as the host endpoint, so the two can
                // talk.
                IFailingService client = new ChannelFactory<IFailingService>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();

                SSoapException argument = Translate(() => client.Fail("SArgumentException", "No licence", "NoLicenseAvailableInTenant", 0));
                Assert.IsType<SArgumentException>(argument);
                Assert.Equal("No licence", argument.Message);
                Assert.Equal("NoLicenseAvailableInTenant", argument.MessageResource);

                // A fully qualified type name maps just like the short "SArgumentException" above.
                // The integer error code is cast from the AccessErr enum here and must come back
                // as that enum value.
                SSoapException access = Translate(() => client.Fail("TorroTia.Exceptions.SSecurityAccessException", "Locked", null,
                    (int)SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED));
                Assert.Equal(SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED, Assert.IsType<SSecurityAccessException>(access).ErrorCode);

                SSoapException db = Translate(() => client.Fail("UserDbException", "duplicate key", null, (int)UserDbException.Err.DbError));
                Assert.Equal("duplicate key", Assert.IsType<UserDbException>(db).Message);
            }
            finally
            {
                host.Close();
            }
        }

        private static SSoapException Translate(Action call)
        {
            // The raw exception from the channel must be the typed FaultException<TException>. It
            // is then translated with a null second argument.
            Exception thrown = Assert.ThrowsAny<Exception>(call);
            Assert.IsType<FaultException<TException>>(thrown);
            return SSoapException.getException(thrown, null);
        }

        [Fact]
        public void FaultWithoutKnownTypeOrMessageGivesSystemExceptionWithTheResourceText()
        {
            // An ExceptionType with no matching S-class and no Message falls back to
            // SSystemException. Its message is the localized text of the named MessageResource.
            SSoapException result = SSoapException.getException(new FaultException<TException>(new TException
            {
                ExceptionType = "System.NullReferenceException", MessageResource = "NotNullableFieldIsNull",
            }), null);

            Assert.IsType<SSystemException>(result);
            Assert.Equal(new SLocalizedMessage(SMessageResources.NotNullableFieldIsNull).Message, result.Message);
        }

        [Fact]
        public void ErrorsOtherThanFaultsAreTranslatedByKind()
        {
            SArgumentException own = new SArgumentException(SMessageResources.InvalidArgument);
            // An exception that is already an SSoapException kind comes back as the very same
            // instance.
            Assert.Same(own, SSoapException.getException(own, null));

            // Timeouts become STimeoutException, and an unreachable endpoint becomes
            // SSystemException.
            Assert.IsType<STimeoutException>(SSoapException.getException(new TimeoutException("no answer"), null));
            Assert.IsType<SSystemException>(SSoapException.getException(new EndpointNotFoundException("down"), null));

            // Any other SBaseException becomes a plain SSoapException that keeps its message.
            SSoapException other = SSoapException.getException(new SBaseException("plain"), null);
            Assert.Equal(typeof(SSoapException), other.GetType());
            Assert.Equal("plain", other.Message);
        }

        [Fact]
        public void MessageResourceIsFormattedWithTheCallersArguments()
        {
            // The resource text is formatted with the extra argument, so "UserID" appears in
            // Message, while MessageResource keeps the resource's name.
            SConfigDataException exception = new SConfigDataException(SMessageResources.NotNullableFieldIsNull, "UserID");

            Assert.Contains("UserID", exception.Message);
            Assert.Equal("NotNullableFieldIsNull", exception.MessageResource);
        }
    }
}
