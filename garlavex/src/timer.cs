/*
 * Polled deadline: Start records now plus the stored period, and IsTimeout checks whether the
 * system clock has passed that point.
 */
using System;
 
namespace garlavex
{
    public class timer
    {
        long timeout_value;
        long timeout_period;

        public timer(int timeout_ms)
        {
            Start(timeout_ms);
        }

        /// <summary>
        /// Re-arms with the last period, measured from now.
        /// </summary>
        public void Start()
        {
            try
            {
                timeout_value = DateTime.Now.Ticks + timeout_period;
            }
            catch
            {
            }
        }

        public void Start(int timeout_ms)
        {
            try
            {
                timeout_period = timeout_ms * TimeSpan.TicksPerMillisecond;

                Start();
            }
            catch
            {
            }
        }

        public bool IsTimeout()
        {
            return DateTime.Now.Ticks >= timeout_value;
        }
    }   
}
