#!/usr/bin/python3
# STAND-IN for the maker's FTP update site (ftp://ralvoria.com/ProdUpdate/AMP1-MADIe), which is
# not here: Debian's pyftpdlib serves the folder site/ on 127.0.0.1 (port 21 unless given), with
# the user name and password that CheckFtpUpdate sends. The README's start and .ci/run point
# ralvoria.com at 127.0.0.1 in /etc/hosts. site/ holds what the program expects there: the
# manager version file, the programming files (.woh), the default facility settings (.wmfs) and
# the README and manual (.pdf).
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

site = os.path.join(os.path.dirname(os.path.abspath(__file__)), "site")
authorizer = DummyAuthorizer()
authorizer.add_user("<FTP_USER>", "<FTP_PASSWORD>", site, perm="elr")
FTPHandler.authorizer = authorizer
FTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 21), FTPHandler).serve_forever()
