// Stand-in for the Windows Service Control Manager (System.ServiceProcess), which Mono on Linux cannot
// reach: a service's state is a text file named after it in the folder SERVICE_STATE_DIR names (the
// temp folder when unset); no file means the service is running.
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController
    {
        private readonly string stateFile;

        public ServiceController(string name)
        {
            stateFile = Path.Combine(Environment.GetEnvironmentVariable("SERVICE_STATE_DIR") ?? Path.GetTempPath(), name);
        }

        public ServiceControllerStatus Status => File.Exists(stateFile)
            ? (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(stateFile).Trim())
            : ServiceControllerStatus.Running;

        /// <summary>
        /// This writes Stopped at once, with no pending state and no check, whereas the real Stop
        /// throws InvalidOperationException when the service cannot stop.
        /// </summary>
        public void Stop()
        {
            File.WriteAllText(stateFile, nameof(ServiceControllerStatus.Stopped));
        }

        public void Start()
        {
            File.WriteAllText(stateFile, nameof(ServiceControllerStatus.Running));
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
            {
                Thread.Sleep(100);
            }
        }
    }
}
