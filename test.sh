#!/bin/bash -e
diff <(./example.cs a 'id:1=42&lang=en'; ./example.cs b) - <<EOT
Navigating a
Navigated a id=42; lang=en
Navigating b
EOT
echo '1 passed, 0 failed'
