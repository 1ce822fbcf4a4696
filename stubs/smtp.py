#!/usr/bin/env python3
# Stand-in for an SMTP server (Netease's, which EmailHelper.ForNetease sends through): listens on
# 127.0.0.1 and stores each message it receives, as sent, in a file N.eml in the folder it is given.
# Usage: python3 stubs/smtp.py PORT FOLDER
import os, sys, warnings
warnings.simplefilter("ignore")  # smtpd is deprecated, and still in the standard library of Python 3.11
import asyncore, smtpd


class Server(smtpd.SMTPServer):
    received = 0

    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        Server.received += 1
        with open(os.path.join(sys.argv[2], "%d.eml" % Server.received), "wb") as message:
            message.write(data)


Server(("127.0.0.1", int(sys.argv[1])), None)
asyncore.loop()
