/* Stand-in for user32.dll (Windows): RegisterDeviceNotification, which MainForm calls through Win32.
   Mono sends no device notices, so a registration is only counted and its number handed back as the handle. */
void *RegisterDeviceNotification(void *recipient, void *filter, int flags)
{
	static long registrations;
	return (void *)__atomic_add_fetch(&registrations, 1, __ATOMIC_SEQ_CST);
}
